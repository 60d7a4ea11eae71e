namespace Talneto.BaselineZ.Client.Infrastructure.Validation;

/// <summary>
/// The errors that a validation found; none means the value is valid.
/// </summary>
public sealed class ValidationResult
{
    public static ValidationResult Success { get; } = new(Array.Empty<ValidationError>());

    public ValidationResult(IEnumerable<ValidationError> errors)
    {
        Errors = errors.ToList();
    }

    /// <summary>
    /// Joins the errors of several results.
    /// </summary>
    public ValidationResult(IEnumerable<ValidationResult> results)
        : this(results.SelectMany(x => x.Errors))
    {
    }

    public ValidationResult(ValidationError error)
        : this(new[] { error })
    {
    }

    public IReadOnlyList<ValidationError> Errors { get; }

    public bool IsValid => Errors.Count == 0;
}
