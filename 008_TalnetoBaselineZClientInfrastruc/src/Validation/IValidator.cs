namespace Talneto.BaselineZ.Client.Infrastructure.Validation;

/// <summary>
/// Validates values of <typeparamref name="T"/>.
/// </summary>
public interface IValidator<in T>
{
    Task<ValidationResult> ValidateAsync(T what);
}
