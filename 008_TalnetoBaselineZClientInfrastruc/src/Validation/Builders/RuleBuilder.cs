using System.Collections;
using System.Linq.Expressions;

namespace Talneto.BaselineZ.Client.Infrastructure.Validation.Builders;

/// <summary>
/// The checks of one property rule.
/// </summary>
public interface IRuleBuilder<T, out TProp>
{
    /// <summary>
    /// Refuses null, blank text, an empty collection and a value type's default.
    /// </summary>
    IRuleBuilder<T, TProp> NotEmpty(Func<TProp, string> message);

    /// <summary>
    /// Refuses a value for which the predicate is false.
    /// </summary>
    IRuleBuilder<T, TProp> Assert(Func<TProp, bool> predicate, Func<TProp, string> message);

    /// <summary>
    /// The checks after this one run only when the condition holds.
    /// </summary>
    IRuleBuilder<T, TProp> When(Func<TProp, bool> condition);

    /// <summary>
    /// Adds a check that gives a whole <see cref="ValidationResult"/>.
    /// </summary>
    IRuleBuilder<T, TProp> ValidateAsync(Func<TProp, Task<ValidationResult>> validate);
}

internal interface IRule<in T>
{
    Task<ValidationResult> ValidateAsync(T what);
}

internal sealed class RuleBuilder<T, TProp> : IRuleBuilder<T, TProp>, IRule<T>
{
    /// <summary>
    /// A step gives an error result to stop with, Success to go on, or null to stop without error.
    /// </summary>
    private readonly List<Func<TProp, Task<ValidationResult?>>> m_steps = new();
    private readonly Func<T, TProp> m_getter;
    private readonly string m_propertyName;

    public RuleBuilder(Expression<Func<T, TProp>> property)
    {
        m_getter = property.Compile();
        m_propertyName = property.Body is MemberExpression member ? member.Member.Name : property.ToString();
    }

    public IRuleBuilder<T, TProp> NotEmpty(Func<TProp, string> message) => Assert(x => !IsEmpty(x), message);

    public IRuleBuilder<T, TProp> Assert(Func<TProp, bool> predicate, Func<TProp, string> message)
    {
        m_steps.Add(x => Task.FromResult<ValidationResult?>(predicate(x)
            ? ValidationResult.Success
            : new ValidationResult(new PropertyValidationError(new ValidationError(x, message(x)), m_propertyName))));
        return this;
    }

    public IRuleBuilder<T, TProp> When(Func<TProp, bool> condition)
    {
        m_steps.Add(x => Task.FromResult(condition(x) ? ValidationResult.Success : null));
        return this;
    }

    public IRuleBuilder<T, TProp> ValidateAsync(Func<TProp, Task<ValidationResult>> validate)
    {
        m_steps.Add(async x => await validate(x));
        return this;
    }

    async Task<ValidationResult> IRule<T>.ValidateAsync(T what)
    {
        var value = m_getter(what);
        foreach (var step in m_steps)
        {
            var result = await step(value);
            if (result is null)
                return ValidationResult.Success;
            if (!result.IsValid)
                return result;
        }

        return ValidationResult.Success;
    }

    private static bool IsEmpty(TProp value) => value switch
    {
        null => true,
        string text => string.IsNullOrWhiteSpace(text),
        IEnumerable items => !items.GetEnumerator().MoveNext(),
        _ => EqualityComparer<TProp>.Default.Equals(value, default!)
    };
}

public static class RuleBuilderExtensions
{
    /// <summary>
    /// Validates every item of a collection property and joins their results.
    /// </summary>
    public static IRuleBuilder<T, IEnumerable<TItem>> ValidateManyAsync<T, TItem>(this IRuleBuilder<T, IEnumerable<TItem>> rule,
        Func<TItem, Task<ValidationResult>> validate) =>
        rule.ValidateAsync(async items =>
        {
            var results = new List<ValidationResult>();
            foreach (var item in items)
            {
                results.Add(await validate(item));
            }

            return new ValidationResult(results);
        });
}
