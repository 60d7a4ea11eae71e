/*
 * View of the TIFF analysis step. While active, it binds the next and back buttons to the view
 * model's GoNext and GoBack commands. Whenever a non-null view model is set, it hands the vertical
 * image, shader, histogram, statistics and slice child controls their own view models from it. The
 * using aliases point these names at the shared controls and models of the Generic namespace.
 */
using ReactiveUI;
using System.Reactive;
using System.Reactive.Disposables;
using System.Windows;
using StatisticsUserControl = Talneto.BaselineZ.Cores.UI.Controls.Generic.StatisticsUserControl;
using ShaderControllerUserControl = Talneto.BaselineZ.Cores.UI.Controls.Generic.ShaderControllerUserControl;
using SliceImageUserControl = Talneto.BaselineZ.Cores.UI.Controls.Generic.SliceImageUserControl;
using HistogramUserControl = Talneto.BaselineZ.Cores.UI.Controls.Generic.HistogramUserControl;
using VerticalImageUserControl = Talneto.BaselineZ.Cores.UI.Controls.Generic.VerticalImageUserControl;
using ShaderControllerUserControlModel = Talneto.BaselineZ.Cores.UI.Controls.Generic.ShaderControllerUserControlModel;
using SliceImageUserControlModel = Talneto.BaselineZ.Cores.UI.Controls.Generic.SliceImageUserControlModel;
using VerticalImageUserControlModel = Talneto.BaselineZ.Cores.UI.Controls.Generic.VerticalImageUserControlModel;
using StatisticsUserControlModel = Talneto.BaselineZ.Cores.UI.Controls.Generic.StatisticsUserControlModel;
using HistogramUserControlModel = Talneto.BaselineZ.Cores.UI.Controls.Generic.HistogramUserControlModel;

namespace Talneto.BaselineZ.Cores.UI.Controls.Tiff
{
    /// <summary>
    /// Interaction logic for AnalyzeTiffUserControl.xaml
    /// </summary>
    public partial class AnalyzeTiffUserControl : AnalyzeTiffUserControlBase
    {
        public AnalyzeTiffUserControl()
        {
            InitializeComponent();
   
            // The bindings are disposed on deactivation. The buttons follow the commands'
            // CanExecute, which the view model makes false while the progress monitor is active.
            this.WhenActivated(disposables =>
            {
                // Button Events
                //
                this.BindCommand(ViewModel,
                    x => x.GoNext,
                    x => x.NextBackButtons.GoNextButton)
                    .DisposeWith(disposables);

                this.BindCommand(ViewModel,
                    x => x.GoBack,
                    x => x.NextBackButtons.GoBackButton)
                    .DisposeWith(disposables);
            });
        }

        /// <summary>
        /// WPF calls this for every dependency property change, so only a change of the property
        /// named "ViewModel" is handled.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            if (e.Property.Name == "ViewModel" && ViewModel != null)
            {
                // These run again whenever ViewModel is replaced, so the child controls always
                // show the parts of the current model.
                VerticalImageUserControl.ViewModel = ViewModel.VerticalImageUserControlModel;
                ShaderControllerUserControl.ViewModel = ViewModel.ShaderControllerUserControlModel;
                HistogramUserControl.ViewModel = ViewModel.HistogramUserControlModel;
                StatisticsUserControl.ViewModel = ViewModel.StatisticsUserControlModel;
                SliceImageUserControl.ViewModel = ViewModel.SliceImageUserControlModel;
            }
        }
    }

    /// <summary>
    /// The ViewModel base for the AnalyzeTiffControl
    /// </summary>
    /// <remarks>For styling, we cannot store a 
    /// ReactiveUserControl<AnalyzeTiffControlModel> in the XAML</remarks>
    public class AnalyzeTiffUserControlBase : ReactiveUserControl<AnalyzeTiffUserControlModel>
    {
    }
}
