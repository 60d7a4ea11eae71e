/*
 * Shows the windows returned by the visibility service as a list and preselects the first one. It
 * also exposes a CanExecute stream that is true only while a window is selected.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Properties;
using Talneto.BaselineZ.Client.UI.Services;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Sync;

public class FromWindowViewModel : WorkflowViewModel
{
    public FromWindowViewModel(IVisibilityService visibility)
    {
        Title = Resources.SelectWindow;
        Windows = new ObservableCollection<WindowModel>(visibility.GetWindows());
        SelectedWindow = Windows.FirstOrDefault();
        // With an empty list FirstOrDefault yields null, so CanExecute starts false until the user
        // picks a window.
        CanExecute = this.WhenAnyValue(x => x.SelectedWindow).Select(x => x != null);
    }

    public ObservableCollection<WindowModel> Windows { get; }

    public WindowModel? SelectedWindow
    {
        get => GetOrDefault<WindowModel?>();
        set => RaiseAndSetIfChanged(value);
    }
}
