/*
 * Lets the user move a rectangle and resize it with eight handles on a canvas, writing every
 * change into the Left, Top, Width and Height of a RectangleViewModel. Each gesture follows the
 * same pattern: mouse down records a canvas-relative position and captures the mouse, mouse move
 * applies the offset since the last event and then moves the reference point, and mouse up
 * releases capture. Dragging keeps the rectangle inside the canvas. Resizing only rejects sizes
 * that are zero or negative.
 */
using ReactiveUI;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Shapes;

namespace Talneto.BaselineZ.Cores.UI.Controls.CoreTray
{
    public partial class ResizeableRectangleControl : ReactiveUserControl<RectangleViewModel>
    {
        /// <summary>
        /// This is the canvas position from the last handled mouse event, not from the original
        /// press. Dragging and resizing share it.
        /// </summary>
        private Point m_clickPosition;
        private bool m_isDragging;
        private bool m_isResizing;
        /// <summary>
        /// This is compared by reference against the named handle elements to decide which edges
        /// move.
        /// </summary>
        private Rectangle m_selectedHandle;

        private Rectangle m_selectedRectangle;

        public ResizeableRectangleControl()
        {
            InitializeComponent();

            // Setting DataContext to each new view model keeps the XAML bindings pointed at it.
            this.WhenAnyValue(x => x.ViewModel).Subscribe(x => this.DataContext = x);
        }

        private void Rectangle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            m_selectedRectangle = sender as Rectangle;
            m_isDragging = true;
            m_clickPosition = e.GetPosition(MyCanvas);
            // Capturing the mouse keeps move and up events coming to this rectangle even when the
            // pointer leaves it.
            m_selectedRectangle.CaptureMouse();
        }

        private void Rectangle_MouseMove(object sender, MouseEventArgs e)
        {
            if (!m_isDragging || m_selectedRectangle == null)
            {
                return;
            }

            Point currentPosition = e.GetPosition(MyCanvas);
            var deltaX = currentPosition.X - m_clickPosition.X;
            var deltaY = currentPosition.Y - m_clickPosition.Y;

            var newX = this.ViewModel.Left + deltaX;
            var newY = this.ViewModel.Top + deltaY;

            // The new position is clamped so the rectangle stays inside the canvas. For example,
            // with a canvas 500 wide, Width 100, Left 380 and deltaX 50, newX is 430 and is
            // clamped to 400. If the rectangle is wider than the canvas, the upper bound is
            // negative and Max forces 0.
            newX = Math.Max(0, Math.Min(MyCanvas.ActualWidth - ViewModel.Width, newX));
            newY = Math.Max(0, Math.Min(MyCanvas.ActualHeight - ViewModel.Height, newY));

            ViewModel.Left = newX;
            ViewModel.Top = newY;

            // Moving the reference point each event makes every delta incremental, so the offsets
            // add up to the total drag.
            m_clickPosition = currentPosition;
        }

        private void Rectangle_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            m_isDragging = false;

            if (m_selectedRectangle != null)
            {
                m_selectedRectangle.ReleaseMouseCapture();
                m_selectedRectangle = null;
            }
        }

        private void Handle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            m_selectedHandle = sender as Rectangle;
            m_isResizing = true;
            m_clickPosition = e.GetPosition(MyCanvas);
            m_selectedHandle.CaptureMouse();
        }

        private void Handle_MouseMove(object sender, MouseEventArgs e)
        {
            if (!m_isResizing || m_selectedHandle == null)
            {
                return;
            }

            Point currentPosition = e.GetPosition(MyCanvas);
            var deltaX = currentPosition.X - m_clickPosition.X;
            var deltaY = currentPosition.Y - m_clickPosition.Y;

            // Base sizes come from MyRectangle's current Width and Height. Shifting Left and Top
            // by the delta while shrinking by it keeps the opposite corner fixed. For example,
            // Left 50, Width 100 and deltaX 10 give Left 60 and Width 90, with the right edge
            // staying at 150.
            if (m_selectedHandle == TopLeftHandle)
            {
                var newWidth = MyRectangle.Width - deltaX;
                var newHeight = MyRectangle.Height - deltaY;

                // If either new dimension would be non-positive, the whole step is skipped, yet
                // the reference point still advances below, so that motion is not applied later.
                if (newWidth > 0 && newHeight > 0)
                {
                    ViewModel.Width = newWidth;
                    ViewModel.Height = newHeight;
                    ViewModel.Left += deltaX;
                    ViewModel.Top += deltaY;
                }
            }
            else if (m_selectedHandle == TopRightHandle)
            {
                var newWidth = MyRectangle.Width + deltaX;
                var newHeight = MyRectangle.Height - deltaY;

                if (newWidth > 0 && newHeight > 0)
                {
                    ViewModel.Width = newWidth;
                    ViewModel.Height = newHeight;
                    ViewModel.Top += deltaY;
                }
            }
            else if (m_selectedHandle == BottomLeftHandle)
            {
                var newWidth = MyRectangle.Width - deltaX;
                var newHeight = MyRectangle.Height + deltaY;

                if (newWidth > 0 && newHeight > 0)
                {
                    ViewModel.Width = newWidth;
                    ViewModel.Height = newHeight;
                    ViewModel.Left += deltaX;
                }
            }
            else if (m_selectedHandle == BottomRightHandle)
            {
                var newWidth = MyRectangle.Width + deltaX;
                var newHeight = MyRectangle.Height + deltaY;

                if (newWidth > 0 && newHeight > 0)
                {
                    ViewModel.Width = newWidth;
                    ViewModel.Height = newHeight;
                }
            }
            else if (m_selectedHandle == TopHandle)
            {
                var newHeight = MyRectangle.Height - deltaY;

                if (newHeight > 0)
                {
                    ViewModel.Height = newHeight;
                    ViewModel.Top += deltaY;
                }
            }
            else if (m_selectedHandle == BottomHandle)
            {
                var newHeight = MyRectangle.Height + deltaY;

                if (newHeight > 0)
                {
                    ViewModel.Height = newHeight;
                }
            }
            else if (m_selectedHandle == LeftHandle)
            {
                var newWidth = MyRectangle.Width - deltaX;

                if (newWidth > 0)
                {
                    ViewModel.Width = newWidth;
                    ViewModel.Left += deltaX;
                }
            }
            else if (m_selectedHandle == RightHandle)
            {
                var newWidth = MyRectangle.Width + deltaX;

                if (newWidth > 0)
                {
                    ViewModel.Width = newWidth;
                }
            }

            // Resizing does no canvas clamping, so handles can push the rectangle past the canvas
            // edges.
            m_clickPosition = currentPosition;
        }

        private void Handle_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            m_isResizing = false;

            if (m_selectedHandle != null)
            {
                // Releasing capture and clearing the handle makes later Handle_MouseMove calls
                // return early until the next press.
                m_selectedHandle.ReleaseMouseCapture();
                m_selectedHandle = null;
            }
        }
    }
}
