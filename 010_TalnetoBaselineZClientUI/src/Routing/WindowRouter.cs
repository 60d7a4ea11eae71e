/*
 * Shows a view in a new owned window and ties the window's lifetime to the view model. For a
 * WorkflowViewModel, the title follows Title, executing Close closes the window, closing the
 * window executes Close, and failed results are reported through the logger. All these
 * subscriptions and any activation go into one CompositeDisposable, which the Close handler
 * disposes.
 */
using System;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Infrastructure.Disposables;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Interop;

#nullable enable

namespace Talneto.BaselineZ.Client.UI.Routing
{
    public class WindowRouter : IRouter
    {
        private readonly IBaselineZLogger m_logger;

        public WindowRouter(IBaselineZLogger logger)
        {
            m_logger = logger;
        }

        protected bool ModalWindow { get; set; }

        public void Navigate(object vm, object view)
        {
            var popup = new Window
            {
                Content = view,
                SizeToContent = SizeToContent.WidthAndHeight,
                ResizeMode = ResizeMode.NoResize,
                ShowInTaskbar = false,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
            };

            // When WinForms forms are open, the first one's handle becomes the owner; otherwise
            // the WPF main window does.
            if (System.Windows.Forms.Application.OpenForms.Count > 0)
                new WindowInteropHelper(popup).Owner =
                    System.Windows.Forms.Application.OpenForms[0].Handle;
            else
                popup.Owner = System.Windows.Application.Current.MainWindow;

            var cleanup = new CompositeDisposable();
            if (vm is WorkflowViewModel workflow)
            {
                // VM may change the title after initializing
                workflow
                    .WhenAnyValue(x => x.Title)
                    .TakeUntil(workflow.Close)
                    .Subscribe(x => popup.Title = x)
                    .DisposeWith(cleanup);

                // Disposing cleanup first detaches the Closed handler below, so closing the window
                // from here does not execute Close a second time.
                workflow.Close
                    .Subscribe(_ =>
                    {
                        cleanup.Dispose();
                        popup.Close();
                    })
                    .DisposeWith(cleanup);

                Observable.FromEventPattern<EventHandler, EventArgs>(
                        x => popup.Closed += x,
                        x => popup.Closed -= x
                        )
                    .TakeUntil(workflow.Close)
                    .Subscribe(_ =>
                    {
                        // A close started from the window runs Close on a thread-pool thread
                        // rather than inside the Closed event.
                        Task.Run(() => workflow.Close.Execute());
                    })
                    .DisposeWith(cleanup);

                // Only failures reported after Activated first fires are shown.
                workflow
                    .WhenAnyValue(x => x.Result)
                    .SkipUntil(workflow.Activated)
                    .Where(x => x.Failed)
                    .TakeUntil(workflow.Close)
                    .Subscribe(x =>
                    {
                        var msg = x.Message;
                        if (!string.IsNullOrWhiteSpace(x.Details))
                        {
                            msg += Environment.NewLine;
                            msg += x.Details;
                        }
                        // Status 300 to 399 shows a warning, e.g. 304; any other failed status,
                        // such as 404, shows an error.
                        if (x.StatusCode is >= 300 and < 400)
                        {
                            m_logger.ShowWarning(msg);
                        }
                        else
                        {
                            m_logger.ShowError(msg);
                        }
                    })
                    .DisposeWith(cleanup);
            }

            if (vm is ReactiveUI.IActivatableViewModel avm)
            {
                // Activation's disposable joins cleanup, so disposing it on Close deactivates the
                // view model.
                avm.Activator.Activate()
                    .DisposeWith(cleanup);
            }

            // Everything is wired before showing because ShowDialog blocks until the window
            // closes.
            if (ModalWindow)
                popup.ShowDialog();
            else
                popup.Show();
        }
    }
}
