/*
 * Checks a rule-based validator: each property's errors carry that property's name, a blank name
 * counts as empty, and a chained Assert on Path gives a message built from the value.
 */
using Talneto.BaselineZ.Client.Infrastructure.Validation;
using Xunit;

namespace Talneto.BaselineZ.Tests.Infrastructure;

public class ValidatorTests
{
    private sealed record Entry(string? Name, string? Path);

    private sealed class EntryValidator : Validator<Entry>
    {
        public EntryValidator()
        {
            RuleFor(x => x.Name).NotEmpty(_ => "Name is required.");
            // Assert runs only once the path is given, so an empty path gives one error, not two.
            RuleFor(x => x.Path)
                .NotEmpty(_ => "Path is required.")
                .Assert(x => x!.EndsWith(".csv"), x => $"{x} is no CSV file.");
        }
    }

    [Fact]
    public async Task Empty_fields_are_refused_per_property_and_a_valid_entry_passes()
    {
        var validator = new EntryValidator();

        // A name of only a space is refused like an empty one, and a null path gives only its
        // NotEmpty error.
        var refused = await validator.ValidateAsync(new Entry(" ", null));
        var wrongFile = await validator.ValidateAsync(new Entry("a", "b.txt"));
        var valid = await validator.ValidateAsync(new Entry("a", "b.csv"));

        Assert.False(refused.IsValid);
        Assert.Equal(new[] { ("Name", "Name is required."), ("Path", "Path is required.") },
            refused.Errors.Cast<PropertyValidationError>().Select(x => (x.PropertyName, x.Message)));
        // "b.txt" passes NotEmpty but fails the extension check, so exactly one error comes back,
        // worded with the value.
        Assert.Equal("b.txt is no CSV file.", Assert.Single(wrongFile.Errors).Message);
        Assert.True(valid.IsValid);
    }
}
