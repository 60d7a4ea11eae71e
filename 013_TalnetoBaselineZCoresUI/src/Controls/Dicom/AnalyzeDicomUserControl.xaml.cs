/*
 * Hosts the DICOM analysis view. While active, it binds the Next and Back buttons to the view
 * model's navigation commands. Whenever a non-null view model is assigned, it gives each of the
 * five child controls its matching sub-model.
 */
using System.Reactive.Disposables;
using System.Windows;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Dicom;

/// <summary>
/// Interaction logic for AnalyzeDicomUserControl.xaml
/// </summary>
public partial class AnalyzeDicomUserControl : AnalyzeDicomUserControlBase
{
    public AnalyzeDicomUserControl()
    {
        InitializeComponent();

        // These bindings exist only while the view is active, because DisposeWith releases them
        // when the view deactivates.
        this.WhenActivated(disposables =>
        {
            this.BindCommand(
                    ViewModel,
                    x => x.GoNext,
                    x => x.NextBackButtons.GoNextButton)
                .DisposeWith(disposables);

            this.BindCommand(
                    ViewModel,
                    x => x.GoBack,
                    x => x.NextBackButtons.GoBackButton)
                .DisposeWith(disposables);
        });
    }

    protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
    {
        base.OnPropertyChanged(e);
        
        // A change to null is skipped, so the child controls keep the sub-models they already had.
        if (e.Property.Name == "ViewModel" && ViewModel != null)
        {
            VerticalImageUserControl.ViewModel = ViewModel.VerticalImageUserControlModel;
            ShaderControllerUserControl.ViewModel = ViewModel.ShaderControllerUserControlModel;
            HistogramUserControl.ViewModel = ViewModel.HistogramUserControlModel;
            StatisticsUserControl.ViewModel = ViewModel.StatisticsUserControlModel;
            SliceImageUserControl.ViewModel = ViewModel.SliceImageUserControlModel;
        }
    }
}
