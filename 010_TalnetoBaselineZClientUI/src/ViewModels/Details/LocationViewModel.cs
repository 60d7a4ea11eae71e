/*
 * Editable location objects for information points: one holds Md and Angle, the other X, Y and Z
 * coordinates. Each property raises change notifications, which the information point details view
 * follows to apply edits.
 */
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Details
{
    public sealed class DepthLocationViewModel : DynamicBase
    {
        public double Angle
        {
            get => GetOrDefault<double>();
            set => RaiseAndSetIfChanged(value);
        }

        public double Md
        {
            get => GetOrDefault<double>();
            set => RaiseAndSetIfChanged(value);
        }
    }

    /// <summary>
    /// Used for points placed by three coordinates rather than by Md and Angle.
    /// </summary>
    public sealed class Location3DViewModel : DynamicBase
    {
        public double X
        {
            get => GetOrDefault<double>();
            set => RaiseAndSetIfChanged(value);
        }

        public double Y
        {
            get => GetOrDefault<double>();
            set => RaiseAndSetIfChanged(value);
        }

        public double Z
        {
            get => GetOrDefault<double>();
            set => RaiseAndSetIfChanged(value);
        }
    }
}
