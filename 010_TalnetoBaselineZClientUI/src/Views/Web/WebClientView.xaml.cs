/*
 * Code-behind that hosts the web view control taken from its view model, once a DataContext is
 * first assigned.
 */
using System.Windows;
using System.Windows.Controls;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.ViewModels.Web;
using Talneto.BaselineZ.Client.UI.WebBridge;
using Microsoft.Web.WebView2.Wpf;

namespace Talneto.BaselineZ.Client.UI.Views.Web;

/// <summary>
/// Interaction logic for WebClientView.xaml
/// </summary>
public partial class WebClientView : UserControl, IView<WebClientViewModel>
{
    public WebClientView()
    {
        // This runs only on the first DataContext change and then unsubscribes, so WebContent is
        // filled once. The new DataContext must be a WebClientViewModel, or reading WebView fails.
        void SetWebView(object o, DependencyPropertyChangedEventArgs e)
        {
            WebContent.Content = ViewModel.WebView;
            DataContextChanged -= SetWebView;
        }

        InitializeComponent();
        
        DataContextChanged += SetWebView;
    }

    public WebClientViewModel ViewModel
    {
        get => DataContext as WebClientViewModel;
        set => DataContext = value;
    }
}
