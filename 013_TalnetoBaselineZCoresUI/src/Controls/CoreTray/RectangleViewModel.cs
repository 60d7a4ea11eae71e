/*
 * Holds a rectangle's position and size as bindable values, starting at 50,50 with a size of 100
 * by 100. Right and Bottom are computed from these values. Because the computed edges have no
 * setters, the constructor raises their change notices whenever a value they depend on changes.
 */
using System;
using System.Reactive.Linq;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.CoreTray
{
    public class RectangleViewModel : ReactiveObject
    {
        #region Constructs

        public RectangleViewModel()
        {
            // Each subscription also fires once on construction. For example, with Left 50 and
            // Width 100, Right is 150; setting Width to 120 raises Right, which then reads 170.
            this.WhenAnyValue(x => x.Left).Subscribe(_ => this.RaisePropertyChanged(nameof(Right)));
            this.WhenAnyValue(x => x.Top).Subscribe(_ => this.RaisePropertyChanged(nameof(Bottom)));
            this.WhenAnyValue(x => x.Width).Subscribe(_ => this.RaisePropertyChanged(nameof(Right)));
            this.WhenAnyValue(x => x.Height).Subscribe(_ => this.RaisePropertyChanged(nameof(Bottom)));
        }

        #endregion

        #region Properties

        public double Left
        {
            get => m_left;
            set
            {
                // Raises only when the value differs, so setting an equal Left triggers no Right
                // notice either.
                this.RaiseAndSetIfChanged(ref m_left, value);
            }
        }

        public double Top
        {
            get => m_top;
            set
            {
                this.RaiseAndSetIfChanged(ref m_top, value);
            }
        }

        public double Width
        {
            get => m_width;
            set
            {
                this.RaiseAndSetIfChanged(ref m_width, value);
            }
        }

        public double Height
        {
            get => m_height;
            set
            {
                this.RaiseAndSetIfChanged(ref m_height, value);
            }
        }

        public double Right => Left + Width;

        public double Bottom => Top + Height;

        #endregion

        #region Private Fields

        private double m_top = 50;
        private double m_left = 50;
        private double m_width = 100;
        private double m_height = 100;

        #endregion
    }
}
