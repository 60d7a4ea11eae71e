/*
 * Code-behind for the settings control. The host supplies the view model, which lives in the
 * DataContext and reads back as null if the types differ.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.ViewModels.Settings;

namespace Talneto.BaselineZ.Client.UI.Views.Settings;

/// <summary>
/// Interaction logic for SettingsView.xaml
/// </summary>
public partial class SettingsView : UserControl, IView<SettingsViewModel>
{
    public SettingsView()
    {
        InitializeComponent();
    }
    
    public SettingsViewModel ViewModel
    {
        get => DataContext as SettingsViewModel;
        set => DataContext = value;
    }
}
