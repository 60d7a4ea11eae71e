/*
 * Lets the user choose a folder, with an optional batch flag and file-extension filter, through a
 * view model and the view that shows it. The view model exposes each setting as a property with
 * change notification. When the view is activated, it binds those properties to its controls and
 * registers each binding for disposal on deactivation. The extension binding strips the leading
 * dot for display and adds it back on the way into the model. Two click handlers read the current
 * folder path: one updates it from a folder dialog, and the other opens it in the shell.
 */
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using System.IO;
using System.Reactive.Disposables;
using Talneto.BaselineZ.Cores.UI.Helpers;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

public class BrowseFolderBatchUserControlModel : Client.Infrastructure.Dynamic.DynamicBase
{
    public string? FolderPath
    {
        get => GetOrDefault<string>();
        set => RaiseAndSetIfChanged(value);
    }
    
    public string? FolderPathLabel
    {
        get => GetOrDefault<string>();
        set => RaiseAndSetIfChanged(value);
    }
    
    public bool IsBatch
    {
        get => GetOrDefault<bool>();
        set => RaiseAndSetIfChanged(value);
    }
    
    public bool ShowBatch
    {
        get => GetOrDefault<bool>();
        set => RaiseAndSetIfChanged(value);
    }
    
    public string? FileExtension
    {
        get => GetOrDefault<string>();
        set
        {
            RaiseAndSetIfChanged(value);
        }
    }
    
    public bool ShowFileFilter
    {
        get => GetOrDefault<bool>();
        set => RaiseAndSetIfChanged(value);
    }
}

/// <summary>
/// Closes the generic ReactiveUserControl over this control's model, so the control has a concrete,
/// non-generic base type.
/// </summary>
public class BrowseFolderBatchUserControlBase : ReactiveUserControl<BrowseFolderBatchUserControlModel>;

public partial class BrowseFolderBatchUserControl
{
    public BrowseFolderBatchUserControl()
    {
        InitializeComponent();

        this.WhenActivated(disposableRegistration =>
        {
            this.Bind(ViewModel,
                    viewModel => viewModel.FolderPathLabel,
                    view => view.FolderPathLabel.Content)
                .DisposeWith(disposableRegistration);
            
            this.Bind(ViewModel,
                    viewModel => viewModel.FolderPath,
                    view => view.FolderPath.Text)
                .DisposeWith(disposableRegistration);
            
            this.Bind(ViewModel,
                    viewModel => viewModel.IsBatch,
                    view => view.IsBatch.IsChecked)
                .DisposeWith(disposableRegistration);
            
            // The bool is converted to a Visibility by ReactiveUI's binding converters, so
            // ShowBatch hides both the check box and its label.
            this.OneWayBind(ViewModel,
                    viewModel => viewModel.ShowBatch,
                    view => view.IsBatch.Visibility)
                .DisposeWith(disposableRegistration);
            
            this.OneWayBind(ViewModel,
                    viewModel => viewModel.ShowBatch,
                    view => view.IsBatchLabel.Visibility)
                .DisposeWith(disposableRegistration);
            
            // The first converter runs model-to-view and the second runs view-to-model, so a model
            // value ".csv" shows as "csv", and typing "txt" stores ".txt".
            this.Bind(ViewModel,
                    viewModel => viewModel.FileExtension,
                    view => view.FileExtension.Text,
                    RemoveStartingDot,
                    AddStartingDot)
                .DisposeWith(disposableRegistration);
            
            this.OneWayBind(ViewModel,
                    viewModel => viewModel.ShowFileFilter,
                    view => view.FileExtension.Visibility)
                .DisposeWith(disposableRegistration);
            
            this.OneWayBind(ViewModel,
                    viewModel => viewModel.ShowFileFilter,
                    view => view.FileFilterLabel.Visibility)
                .DisposeWith(disposableRegistration);
            
            this.OneWayBind(ViewModel,
                    viewModel => viewModel.ShowFileFilter,
                    view => view.FileFilterLabelDot.Visibility)
                .DisposeWith(disposableRegistration);
        });
    }
    
    /// <summary>
    /// Prefixes a dot unless one is already there, so an empty box becomes "." in the view model.
    /// </summary>
    private string AddStartingDot(string @extension)
    {
        // A null argument also falls through to the concatenation and yields ".".
        return @extension?.StartsWith(".") == true ? @extension : "." + @extension;
    }
    
    /// <summary>
    /// Only one leading dot is removed, so "..x" displays as ".x"; null and empty values pass
    /// through unchanged.
    /// </summary>
    private string RemoveStartingDot(string @extension)
    {
        if (string.IsNullOrEmpty(@extension) || !@extension.StartsWith("."))
        {
            return @extension;
        }
        return @extension[1..];
    }
        
    private void OnInputFolderClick(object sender, RoutedEventArgs e)
    {
        // Seeds the dialog from the current model path, passed through FolderHelper, rather than
        // from the text box directly.
        string path = FolderHelper.GetFolderPathOrMyDocuments(ViewModel.FolderPath);
        
        System.Windows.Forms.FolderBrowserDialog dialog = new()
        {
            SelectedPath = path
        };
        System.Windows.Forms.DialogResult result = dialog.ShowDialog();
        
        // A cancelled dialog leaves FolderPath untouched; on OK, the two-way binding pushes the
        // new path into the text box.
        if (result == System.Windows.Forms.DialogResult.OK)
        {
            ViewModel.FolderPath = dialog.SelectedPath;
        }
    }
        
    private void OnOpenFolderClick(object sender, RoutedEventArgs e)
    {
        string path = FolderHelper.GetFolderPathOrMyDocuments(ViewModel.FolderPath);

        // Only an existing directory is handed to the shell, so a stale or mistyped path does
        // nothing.
        if (Directory.Exists(path))
        {
            // UseShellExecute must be true for a directory path to open through the shell's "open"
            // verb rather than be started as an executable.
            Process.Start(new ProcessStartInfo
            {
                FileName = path,
                UseShellExecute = true,
                Verb = "open"
            });
        }
    }
}
