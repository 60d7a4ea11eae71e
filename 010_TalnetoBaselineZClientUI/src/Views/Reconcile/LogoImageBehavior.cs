/*
 * Switches an Image between a wide and a narrow logo, depending on the width of the enclosing
 * ConnectView. Each layout pass looks up the visual tree for that view. When the view found
 * differs from the tracked one, the size-change subscription moves to it and the image is picked
 * once. After that, resizes repeat the pick.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Xaml.Behaviors;

namespace Talneto.BaselineZ.Client.UI.Views.Reconcile;

public sealed class LogoImageBehavior : Behavior<Image>
{
    public static readonly DependencyProperty NarrowImageProperty = DependencyProperty.Register(nameof(NarrowImage), typeof(ImageSource), typeof(LogoImageBehavior));
    public static readonly DependencyProperty WideImageProperty = DependencyProperty.Register(nameof(WideImage), typeof(ImageSource), typeof(LogoImageBehavior));
    /// <summary>
    /// Ancestor view whose SizeChanged event is currently subscribed, or null when none was found.
    /// </summary>
    private ConnectView m_view;
    
    public ImageSource NarrowImage
    {
        get => (ImageSource)GetValue(NarrowImageProperty);
        set => SetValue(NarrowImageProperty, value);
    }
    
    public ImageSource WideImage
    {
        get => (ImageSource)GetValue(WideImageProperty);
        set => SetValue(WideImageProperty, value);
    }
    
    protected override void OnAttached()
    {
        AssociatedObject.LayoutUpdated += OnLayoutUpdated;
    }

    protected override void OnDetaching()
    {
        AssociatedObject.LayoutUpdated -= OnLayoutUpdated;
        
        // The view subscription is removed as well, so a detached behavior stops receiving
        // resizes.
        if (m_view is not null)
            m_view.SizeChanged -= OnViewSizeChanged;
    }

    /// <summary>
    /// Called when the layout has been updated
    /// </summary>
    private void OnLayoutUpdated(object? sender, EventArgs e)
    {
        // HACK: Get the parent connect view; This is only needed if the view has changed and it will only updated
        //       once; so there really is no cost .. other than once
        var parent = VisualTreeHelper.GetParent(AssociatedObject);
        // The walk stops at the first ConnectView ancestor, or at the root, where GetParent
        // returns null.
        while (parent is not ConnectView and not null)
        {
            parent = VisualTreeHelper.GetParent(parent);
        }
        
        var view = parent as ConnectView;
        // When the same view is found again there is nothing to rebind, so repeated layout passes
        // cost only the tree walk.
        if (view is not null && view == m_view)
            return;

        if (view is null || view != m_view)
        {
            if (m_view is not null) 
                m_view.SizeChanged -= OnViewSizeChanged;

            m_view = view;
            if (view is null)
            {
                return;
            }
        }
        
        m_view = view;
        view.SizeChanged += OnViewSizeChanged;
        SetAboutImage();
    }

    private void OnViewSizeChanged(object sender, SizeChangedEventArgs e)
    {
        SetAboutImage();
    }

    private void SetAboutImage()
    {
        // The wide logo needs 1100 units beyond the extension bar's width. For example, with a bar
        // 200 wide the view must exceed 1300 to show WideImage.
        var threshold = 1100 + m_view.ExtensionBar.ActualWidth;
        AssociatedObject.Source = m_view.ActualWidth > threshold ? WideImage : NarrowImage;
    }

}
