/*
 * Mutable per-surface window bounds and upscale factors, stored by Id.
 */
using Talneto.BaselineZ.Data.Geometry;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Surface
{
    public class SurfaceSimplifierSettings
    {
        public int StartI { get; set; }
        public int StartJ { get; set; }
        public int EndI { get; set; }
        public int EndJ { get; set; }
        public int UpscaleI { get; set; }
        public int UpscaleJ { get; set; }
    }
}
