using System.Windows;
using Talneto.BaselineZ.Client.Shell.ViewModels;

namespace Talneto.BaselineZ.Client.Shell.Views;

/// <summary>
/// The application window, with minimise, maximise/restore and close handlers.
/// </summary>
public partial class ShellWindow : Window
{
    /// <summary>
    /// Creates the window over the shell's view model.
    /// </summary>
    public ShellWindow(ShellViewModel viewModel)
    {
        InitializeComponent();

        // Set after the controls are built so every binding resolves against the shell view model.
        DataContext = viewModel;
    }

    private void Minimise(object sender, RoutedEventArgs e) =>
        SystemCommands.MinimizeWindow(this);

    /// <summary>
    /// Toggles the window: a maximised window is restored, any other state is maximised.
    /// </summary>
    private void MaximiseOrRestore(object sender, RoutedEventArgs e)
    {
        if (WindowState == WindowState.Maximized)
            SystemCommands.RestoreWindow(this);
        else
            SystemCommands.MaximizeWindow(this);
    }

    /// <summary>
    /// Goes through the system close path, so the window's Closing handlers still run and may
    /// cancel.
    /// </summary>
    private void CloseWindow(object sender, RoutedEventArgs e) =>
        SystemCommands.CloseWindow(this);
}
