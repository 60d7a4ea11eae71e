using System.Linq.Expressions;
using Talneto.BaselineZ.Client.Infrastructure.Validation.Builders;

namespace Talneto.BaselineZ.Client.Infrastructure.Validation;

/// <summary>
/// A validator made of property rules (<see cref="RuleFor{TProp}"/>) and an optional whole-value
/// check (<see cref="ValidateValue"/>); the result holds the errors of both.
/// </summary>
public abstract class Validator<T> : IValidator<T>
{
    private readonly List<IRule<T>> m_rules = new();

    /// <summary>
    /// Starts a rule for one property; the checks added to it run in order and stop at the first
    /// one that fails.
    /// </summary>
    protected IRuleBuilder<T, TProp> RuleFor<TProp>(Expression<Func<T, TProp>> property)
    {
        var rule = new RuleBuilder<T, TProp>(property);
        m_rules.Add(rule);
        return rule;
    }

    public virtual async Task<ValidationResult> ValidateAsync(T what)
    {
        var results = new List<ValidationResult>();
        foreach (var rule in m_rules)
        {
            results.Add(await rule.ValidateAsync(what));
        }

        results.Add(ValidateValue(what));
        return new ValidationResult(results);
    }

    protected virtual ValidationResult ValidateValue(T what) => ValidationResult.Success;
}
