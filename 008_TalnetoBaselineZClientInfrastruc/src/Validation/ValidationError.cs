namespace Talneto.BaselineZ.Client.Infrastructure.Validation;

/// <summary>
/// A refused value and the message that tells why.
/// </summary>
public class ValidationError
{
    public ValidationError(object? value, string message)
    {
        Value = value;
        Message = message;
    }

    public object? Value { get; }

    public string Message { get; }

    public override string ToString() => Message;
}

/// <summary>
/// A <see cref="ValidationError"/> that belongs to one property, so a view can show it beside that
/// property's field.
/// </summary>
public class PropertyValidationError : ValidationError
{
    public PropertyValidationError(ValidationError error, string propertyName)
        : base(error.Value, error.Message)
    {
        PropertyName = propertyName;
    }

    public string PropertyName { get; }
}
