namespace Talneto.BaselineZ.Client.Application.Client;

/// <summary>
/// The program's log; the Show methods also tell the user.
/// </summary>
public interface IBaselineZLogger
{
    void InfoMessage(string message);

    void WarningMessage(string message);

    void ErrorMessage(string message);

    void ShowWarning(string message);

    void ShowError(string message);
}
