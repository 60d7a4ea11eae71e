using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.UI.Services;

/// <summary>
/// Asks the user to confirm or tells the user something.
/// </summary>
public interface IQuestionService
{
    /// <summary>
    /// Asks the user to confirm a warning: Success when confirmed, otherwise Cancelled.
    /// </summary>
    Result Warning(string message, string caption);

    /// <summary>
    /// Tells the user something; returns once the user has seen it.
    /// </summary>
    void Inform(string message, string caption);
}
