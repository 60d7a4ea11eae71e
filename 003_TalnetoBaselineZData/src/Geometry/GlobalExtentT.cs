using System;

namespace Talneto.BaselineZ.Data.Geometry
{
    public partial class GlobalExtentT
    {
        /// <summary>
        /// An extent with no Center, which the first <see cref="Add"/> replaces.
        /// </summary>
        public static GlobalExtentT Empty()
        {
            return new GlobalExtentT { Center = null };
        }

        /// <summary>
        /// True while no extent has been added.
        /// </summary>
        public bool IsEmpty => Center == null;

        /// <summary>
        /// Grows the box to hold the given extent's axis-aligned bounds; an extent without a Center
        /// is ignored.
        /// </summary>
        public void Add(Unity.ExtentT extent)
        {
            if (extent?.Center == null)
            {
                return;
            }

            double minX = extent.MinX.Value, minY = extent.MinY.Value, minZ = extent.MinZ.Value;
            double maxX = extent.MaxX.Value, maxY = extent.MaxY.Value, maxZ = extent.MaxZ.Value;
            if (Center != null)
            {
                minX = Math.Min(minX, Center.X - Size.X / 2.0);
                minY = Math.Min(minY, Center.Y - Size.Y / 2.0);
                minZ = Math.Min(minZ, Center.Z - Size.Z / 2.0);
                maxX = Math.Max(maxX, Center.X + Size.X / 2.0);
                maxY = Math.Max(maxY, Center.Y + Size.Y / 2.0);
                maxZ = Math.Max(maxZ, Center.Z + Size.Z / 2.0);
            }

            Center = new double3T { X = (minX + maxX) / 2.0, Y = (minY + maxY) / 2.0, Z = (minZ + maxZ) / 2.0 };
            Size = new double3T { X = maxX - minX, Y = maxY - minY, Z = maxZ - minZ };
        }
    }
}
