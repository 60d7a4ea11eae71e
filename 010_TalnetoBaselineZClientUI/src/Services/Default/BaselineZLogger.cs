/*
 * Sends log calls to one of two places: the Message methods write to System.Diagnostics.Trace
 * listeners at info, warning or error level, and the Show methods open a modal message box titled
 * BaselineZ.
 */
using Talneto.BaselineZ.Client.Application.Client;
using System.Diagnostics;
using System.Windows;
using Exception = System.Exception;

namespace Talneto.BaselineZ.Client.UI.Services.Default;

public class BaselineZLogger : IBaselineZLogger
{
    public void InfoMessage(string message) => Trace.TraceInformation(message);

    public void WarningMessage(string message) => Trace.TraceWarning(message);

    /// <summary>
    /// MessageBox.Show blocks the calling thread until the user clicks OK.
    /// </summary>
    public void ShowWarning(string message) => MessageBox.Show(message, "BaselineZ", MessageBoxButton.OK, MessageBoxImage.Warning);

    public void ErrorMessage(string message) => Trace.TraceError(message);

    public void ShowError(string message) => MessageBox.Show(message, "BaselineZ", MessageBoxButton.OK, MessageBoxImage.Error);
}
