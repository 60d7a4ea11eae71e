/*
 * Shows modal WPF message boxes for warnings that need confirmation and for plain information.
 */
using System.Windows;
using Talneto.BaselineZ.Contracts;

#nullable enable

namespace Talneto.BaselineZ.Client.UI.Services.Default
{
    public sealed class WindowsQuestionService : IQuestionService
    {
        public Result Warning(string message, string caption)
        {
            var result = MessageBox.Show(
                messageBoxText: message,
                caption: caption,
                button: MessageBoxButton.OKCancel,
                icon: MessageBoxImage.Warning,
                defaultResult: MessageBoxResult.Cancel
            );
            // Only OK counts as success; Cancel, the default button, or closing the box gives
            // Cancelled.
            return result == MessageBoxResult.OK ? Result.Success : Result.Cancelled;
        }

        public void Inform(string message, string caption)
        {
            // No result is returned; the call returns after the box is dismissed.
            MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Information);
        }
    }
}
