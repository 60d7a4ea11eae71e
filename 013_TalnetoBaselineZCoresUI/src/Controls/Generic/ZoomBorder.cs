/*
 * Gives a border's child a scale-then-translate render transform and drives that transform from
 * mouse events attached to the border. The wheel changes the scale in steps of 0.2. A left-button
 * drag moves the translation while the child holds mouse capture. After each change, Publish
 * pushes the current translate and scale transforms through the Subject.
 */
using System;
using System.Linq;
using System.Reactive.Subjects;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

/// <summary>
/// A border whose child can be zoomed with the mouse wheel (around the pointer), panned by
/// dragging with the left button and reset with the right button. Each change is reported through
/// TranslateTransformChanged, so another border can follow it.
/// </summary>
public class ZoomBorder : Border
{
    private readonly Subject<TranslateScaleTuple> m_translateTransformChanged = new();
    private UIElement? m_child;
    /// <summary>
    /// m_start is the pointer position in border coordinates when a drag begins, and m_origin is
    /// the translation at that moment; OnMouseMove measures from both.
    /// </summary>
    private Point m_origin;
    private Point m_start;

    public IObservable<TranslateScaleTuple> TranslateTransformChanged => m_translateTransformChanged;

    public override UIElement Child
    {
        get => base.Child;
        set
        {
            // Setting null or the current child again skips Initialize, so the existing transform
            // group and handlers stay as they are.
            if (value != null && value != Child)
                Initialize(value);
            base.Child = value;
        }
    }

    public static TranslateTransform GetTranslateTransform(UIElement element)
    {
        // These lookups need the TransformGroup that Initialize installs; any other
        // RenderTransform fails the cast.
        return (TranslateTransform)((TransformGroup)element.RenderTransform).Children.First(tr => tr is TranslateTransform);
    }

    public static ScaleTransform GetScaleTransform(UIElement element)
    {
        return (ScaleTransform)((TransformGroup)element.RenderTransform).Children.First(tr => tr is ScaleTransform);
    }

    private void Initialize(UIElement element)
    {
        m_child = element;
        var group = new TransformGroup();
        // Scale comes before translate, so a child point p is drawn at p times the scale plus the
        // offset, which is the formula the wheel handler inverts.
        group.Children.Add(new ScaleTransform());
        group.Children.Add(new TranslateTransform());
        m_child.RenderTransform = group;
        m_child.RenderTransformOrigin = new Point(0.0, 0.0);
        MouseWheel += OnMouseWheel;
        MouseLeftButtonDown += OnMouseLeftButtonDown;
        MouseLeftButtonUp += OnMouseLeftButtonUp;
        MouseMove += OnMouseMove;
        PreviewMouseRightButtonDown += OnPreviewMouseRightButtonDown;
    }

    private void Reset()
    {
        if (m_child == null) return;

        var st = GetScaleTransform(m_child);
        st.ScaleX = 1.0;
        st.ScaleY = 1.0;
        var tt = GetTranslateTransform(m_child);
        tt.X = 0.0;
        tt.Y = 0.0;
        Publish();
    }

    private void Publish()
    {
        if (m_child == null) return;
        m_translateTransformChanged.OnNext(new TranslateScaleTuple(GetTranslateTransform(m_child), GetScaleTransform(m_child)));
    }

    private void OnMouseWheel(object sender, MouseWheelEventArgs e)
    {
        if (m_child == null) return;

        var st = GetScaleTransform(m_child);
        var tt = GetTranslateTransform(m_child);
        var zoom = e.Delta > 0 ? .2 : -.2;
        // Zooming out stops once either scale is below 0.4, so from 1.0 the scale goes 0.8, 0.6,
        // about 0.4, then about 0.2 and no further; zooming in has no upper limit.
        if (!(e.Delta > 0) && (st.ScaleX < .4 || st.ScaleY < .4))
            return;

        // Keeps the point under the pointer in place while the scale changes.
        var relative = e.GetPosition(m_child);
        var absoluteX = relative.X * st.ScaleX + tt.X;
        var absoluteY = relative.Y * st.ScaleY + tt.Y;

        st.ScaleX += zoom;
        st.ScaleY += zoom;

        // For example, the pointer over child point (100, 50) at scale 1 and offset 0 is drawn at
        // (100, 50); after zooming to 1.2 the offset becomes (100 − 120, 50 − 60) = (−20, −10), so
        // the point stays at (100, 50).
        tt.X = absoluteX - relative.X * st.ScaleX;
        tt.Y = absoluteY - relative.Y * st.ScaleY;
        Publish();
    }

    private void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        if (m_child == null) return;

        var tt = GetTranslateTransform(m_child);
        m_start = e.GetPosition(this);
        m_origin = new Point(tt.X, tt.Y);
        Cursor = Cursors.Hand;
        // Capture keeps move events arriving while the pointer leaves the child, and OnMouseMove
        // treats the capture as the sign that a drag is active.
        m_child.CaptureMouse();
    }

    private void OnMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
    {
        if (m_child == null) return;

        m_child.ReleaseMouseCapture();
        Cursor = Cursors.Arrow;
    }

    private void OnPreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
    {
        Reset();
    }

    private void OnMouseMove(object sender, MouseEventArgs e)
    {
        if (m_child == null || !m_child.IsMouseCaptured) return;

        var tt = GetTranslateTransform(m_child);
        // Dragging 30 pixels right from offset (10, 0) gives v = (−30, 0) and a new offset of (40,
        // 0), so the child follows the pointer.
        var v = m_start - e.GetPosition(this);
        tt.X = m_origin.X - v.X;
        tt.Y = m_origin.Y - v.Y;
        Publish();
    }
}
