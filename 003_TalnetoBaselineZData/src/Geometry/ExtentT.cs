/*
 * Describes a box by its center and full size, with a rotation carried along, and converts it to
 * and from a FlatBuffers byte array. The two Create factories build a box around one point or
 * around the valid points of a set. In both, Center is left null when no valid point exists. The
 * Min and Max properties turn center and size back into bounds, and return null in that same case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.FlatBuffers;

namespace Talneto.BaselineZ.Data.Geometry
{
    public class ExtentT
    {
        /// <summary>
        /// Copies the point into a new Center object, so later changes to pos don't move the
        /// extent, while an invalid point leaves Center null. Size is zero on all axes, and
        /// Rotation keeps the constructor's default.
        /// </summary>
        public static ExtentT Create(double3T pos)
        {
            return new ExtentT
            {
                Center = (PrimitivesEx.IsValid(pos) ? new double3T
                {
                    X = pos.X,
                    Y = pos.Y,
                    Z = pos.Z
                } : null),
                Size = new double3T()
            };
        }

        /// <summary>
        /// Example: valid points (0,0,0) and (4,2,6) give Size (4,2,6) and Center (2,1,3), so MinX
        /// is 0 and MaxX is 4.
        /// </summary>
        public static ExtentT Create(IEnumerable<double3T> locations)
        {
            double? minx = null;
            double? miny = null;
            double? minz = null;
            double? maxx = null;
            double? maxy = null;
            double? maxz = null;
            foreach (double3T item in locations.Where((double3T x) => PrimitivesEx.IsValid(x)))
            {
                // The first valid point seeds each running bound with its own coordinate, since a
                // null bound falls back to item's value.
                minx = Math.Min(minx ?? item.X, item.X);
                miny = Math.Min(miny ?? item.Y, item.Y);
                minz = Math.Min(minz ?? item.Z, item.Z);
                maxx = Math.Max(maxx ?? item.X, item.X);
                maxy = Math.Max(maxy ?? item.Y, item.Y);
                maxz = Math.Max(maxz ?? item.Z, item.Z);
            }

            // With no valid point the bounds stay null and each size is 0 - 0 = 0, while Center
            // below is left null.
            double sizex = maxx.GetValueOrDefault() - minx.GetValueOrDefault();
            double sizey = maxy.GetValueOrDefault() - miny.GetValueOrDefault();
            double sizez = maxz.GetValueOrDefault() - minz.GetValueOrDefault();
            return new ExtentT
            {
                Center = (minx.HasValue ? new double3T
                {
                    X = (minx.Value + sizex / 2.0),
                    Y = miny.Value + sizey / 2.0,
                    Z = minz.Value + sizez / 2.0
                } : null),
                Size = new double3T
                {
                    X = sizex,
                    Y = sizey,
                    Z = sizez
                }
            };
        }

        /// <summary>
        /// Size holds the full width, so half of it lies on each side of the center.
        /// </summary>
        public double? MinX => (Center != null) ? new double?(Center.X - Size.X / 2.0) : ((double?)null);

        public double? MinY => (Center != null) ? new double?(Center.Y - Size.Y / 2.0) : ((double?)null);

        public double? MinZ => (Center != null) ? new double?(Center.Z - Size.Z / 2.0) : ((double?)null);

        public double? MaxX => (Center != null) ? new double?(Center.X + Size.X / 2.0) : ((double?)null);

        public double? MaxY => (Center != null) ? new double?(Center.Y + Size.Y / 2.0) : ((double?)null);

        public double? MaxZ => (Center != null) ? new double?(Center.Z + Size.Z / 2.0) : ((double?)null);

        public double3T Center { get; set; }

        public double3T Size { get; set; }

        public double4T Rotation { get; set; }

        public ExtentT()
        {
            Center = new double3T();
            Size = new double3T();
            Rotation = new double4T();
        }

        public static ExtentT DeserializeFromBinary(byte[] fbBuffer)
        {
            return Extent.GetRootAsExtent(new ByteBuffer(fbBuffer)).UnPack();
        }

        public byte[] SerializeToBinary()
        {
            // 65536 bytes is only the starting capacity; the builder grows as needed, and
            // ToSizedArray copies out just the bytes written.
            var fbb = new FlatBufferBuilder(0x10000);
            Extent.FinishExtentBuffer(fbb, Extent.Pack(fbb, this));
            return fbb.DataBuffer.ToSizedArray();
        }
    }
}
