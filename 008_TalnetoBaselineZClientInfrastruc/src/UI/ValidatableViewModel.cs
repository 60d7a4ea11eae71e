using System.Collections;
using System.ComponentModel;
using System.Reactive;
using Talneto.BaselineZ.Client.Infrastructure.Validation;

namespace Talneto.BaselineZ.Client.Infrastructure.UI;

/// <summary>
/// A view model that validates itself through <see cref="ValidateAsync"/>; the errors of the last
/// <see cref="Validate"/> run are shown per property through <see cref="INotifyDataErrorInfo"/>.
/// </summary>
public class ValidatableViewModel : ActivatableViewModel, INotifyDataErrorInfo
{
    private IReadOnlyList<ValidationError> m_errors = Array.Empty<ValidationError>();

    public ValidatableViewModel()
    {
        Validate = Command.CreateAsync(async () =>
        {
            var result = await ValidateAsync();
            SetErrors(result.Errors);
            return result;
        });
    }

    /// <summary>
    /// The validation of this view model; valid unless a derived class sets it.
    /// </summary>
    public Func<Task<ValidationResult>> ValidateAsync { get; protected set; } = () => Task.FromResult(ValidationResult.Success);

    /// <summary>
    /// Runs <see cref="ValidateAsync"/> and publishes its errors.
    /// </summary>
    public ICommand<Unit, ValidationResult> Validate { get; }

    public bool HasErrors => m_errors.Count > 0;

    public event EventHandler<DataErrorsChangedEventArgs>? ErrorsChanged;

    /// <summary>
    /// The errors of one property; a null or empty name gives those that belong to no property.
    /// </summary>
    public IEnumerable GetErrors(string? propertyName) => string.IsNullOrEmpty(propertyName)
        ? m_errors.Where(x => x is not PropertyValidationError)
        : m_errors.OfType<PropertyValidationError>().Where(x => x.PropertyName == propertyName);

    private void SetErrors(IReadOnlyList<ValidationError> errors)
    {
        var changed = m_errors.Concat(errors).Select(x => (x as PropertyValidationError)?.PropertyName ?? string.Empty).Distinct().ToList();
        var hadErrors = HasErrors;
        m_errors = errors;
        foreach (var name in changed)
        {
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(name));
        }

        if (hadErrors != HasErrors)
            OnPropertyChanged(nameof(HasErrors));
    }
}
