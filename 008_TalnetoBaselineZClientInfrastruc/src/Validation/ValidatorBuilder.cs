using Talneto.BaselineZ.Client.Infrastructure.Validation.Builders;

namespace Talneto.BaselineZ.Client.Infrastructure.Validation;

/// <summary>
/// The rule checks as plain static methods, for callers that nest them
/// (<c>Assert(NotEmpty(RuleFor(...), ...), ...)</c>).
/// </summary>
public static class ValidatorBuilder
{
    public static IRuleBuilder<T, TProp> NotEmpty<T, TProp>(IRuleBuilder<T, TProp> rule, Func<TProp, string> message) =>
        rule.NotEmpty(message);

    public static IRuleBuilder<T, TProp> Assert<T, TProp>(IRuleBuilder<T, TProp> rule, Func<TProp, bool> predicate, Func<TProp, string> message) =>
        rule.Assert(predicate, message);
}
