/*
 * Shows a view for whatever object ContentViewModel holds, asking a view locator to build it and
 * putting the result in Content. The dependency property's change callback raises PropertyChanged
 * for ContentViewModel. A WhenAnyValue subscription made in the constructor passes each value to
 * ResolveViewForViewModel. A null view model, design mode, or a locator that returns no view all
 * leave Content empty, so no earlier view stays on screen.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Services;

namespace Talneto.BaselineZ.Client.UI.Controls
{
    /// <summary>
    /// Interaction logic for ViewModelViewHost.xaml
    /// </summary>
    public partial class ViewModelViewHost : INotifyPropertyChanged
    {
        public static readonly DependencyProperty ContentViewModelProperty = DependencyProperty.Register(nameof(ContentViewModel), typeof(object), typeof(ViewModelViewHost), new FrameworkPropertyMetadata(null, OnContentViewModelChanged));

        /// <summary>
        /// Optional. When null, each resolution falls back to the IViewLocator resolved from
        /// ServiceRoot at that moment.
        /// </summary>
        public IViewLocator ViewLocator { get; set; }

        [Bindable(true)]
        public object ContentViewModel
        {
            get { return GetValue(ContentViewModelProperty); }
            set { SetValue(ContentViewModelProperty, value); }
        }

        public ViewModelViewHost()
        {
            InitializeComponent();
            this.WhenAnyValue(x => x.ContentViewModel).Subscribe(ResolveViewForViewModel);
        }

        private void ResolveViewForViewModel(object viewModel)
        {
            // Design mode is checked here so the designer never reaches the locator or
            // ServiceRoot.
            if (viewModel == null || DesignerProperties.GetIsInDesignMode(this))
            {
                Content = null;
                return;
            }

            var view = (ViewLocator ?? ServiceRoot.Resolve<IViewLocator>()).ResolveView(viewModel);
            if (view == null)
            {
                Content = null;
                return;
            }

            Content = view;
        }

        private static void OnContentViewModelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ViewModelViewHost) d).OnContentViewModelChanged(e.OldValue, e.NewValue);
        }

        /// <summary>
        /// Virtual so subclasses can react to the old and new values. An override that skips the
        /// base call stops the PropertyChanged notification.
        /// </summary>
        protected virtual void OnContentViewModelChanged(object oldContent, object newContent)
        {
            OnPropertyChanged(nameof(ContentViewModel));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
