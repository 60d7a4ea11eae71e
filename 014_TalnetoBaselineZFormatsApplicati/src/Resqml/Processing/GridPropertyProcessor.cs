/*
 * Turns a RESQML values property into repository blobs, picking a 3D, 2D or 1D path from the
 * content type of the property's supporting representation: IJK grid, 2D grid or triangulated set.
 * Each path yields an entity blob with template and time metadata, then a data blob, then a
 * statistics blob and a classes blob. The data blob holds ints for discrete and categorical
 * properties and floats otherwise. The 3D and 2D paths resample the grid through a simplifier
 * fetched for the representation, taking one cell from each upscale block, while the 1D path keeps
 * every value. Undefined cells become -999 for ints or -999.25 for floats and are left out of the
 * min, max, count, mean and variance that the later transforms read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Formats.Application.Resqml.Processing.Transformations;
using Talneto.BaselineZ.Formats.Application.Resqml.Services;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201;
using Talneto.BaselineZ.Client.Data;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;
using Talneto.BaselineZ.Client.Core.Simplifiers.Surface;
using Talneto.BaselineZ.Formats.Application.Resqml.Models;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;
using Talneto.BaselineZ.Data.Net;
using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Processing
{
    /// <summary>
    /// Each handler is an iterator, so nothing is read or computed until the caller enumerates the
    /// sequence that Process returns.
    /// </summary>
    internal sealed class GridPropertyProcessor : ProcessorBase<AbstractValuesProperty>
    {
        /// <summary>
        /// Only stores the injected services, without checks; grid2DdHelper becomes _grid2DHelper
        /// and grid2dSimplifierService becomes _surfaceSimplifierService, and both are used only by
        /// the 2D path.
        /// </summary>
        public GridPropertyProcessor(
            IPropertyHelper propertyHelper,
            IGridHelper gridHelper,
            IGrid2DHelper grid2DdHelper,
            IGrid3DSimplifierService simplifierService,
            ISurfaceSimplifierService grid2dSimplifierService,
            IJsonSerializer serializer,
            IAbstractObjectHelper abstractObjectHelper)
        {
            _propertyHelper = propertyHelper;
            _gridHelper = gridHelper;
            _grid2DHelper = grid2DdHelper;
            _simplifierService = simplifierService;
            _surfaceSimplifierService = grid2dSimplifierService;
            _serializer = serializer;

            _abstractObjectHelper = abstractObjectHelper;
        }

        /// <summary>
        /// The representation type is read here only to choose a handler; each handler looks the
        /// representation up again by UUID.
        /// </summary>
        protected override IEnumerable<IRepositoryObjectBuilder> Process(AbstractValuesProperty property, IProcessingContext context)
        {
            // Peek at the supporting representation's concrete type and dispatch to the
            // matching 1D/2D/3D handler. The handlers share structure (one entity blob +
            // data, statistics and classes blobs) but diverge on geometry and shape.
            Type type = ContentItemsReader.GetTypeFromContentTypeString(property.SupportingRepresentation.ContentType);

            if (type == typeof(obj_IjkGridRepresentation))
            {
                return Process3D(property, context);
            }

            if (type == typeof(obj_Grid2dRepresentation))
            {
                return Process2D(property, context);
            }

            if (type == typeof(obj_TriangulatedSetRepresentation))
            {
                return Process1D(property, context);
            }

            // Any other representation type gives null rather than an empty sequence, so the
            // caller must accept a null result.
            return null;
        }

        /// <summary>
        /// Carries the property together with computed min/max and basic statistics through
        /// the data pipeline. The value transform fills these in, and the statistics and
        /// classes transforms read from them.
        /// </summary>
        class TransformData
        {
            public TransformData(AbstractValuesProperty property)
            {
                Property = property;
            }

            public AbstractValuesProperty Property { get; }

            /// <summary>
            /// MinInt and MaxInt are written only by the int array methods, and only when at least
            /// one valid value exists; otherwise they stay 0.
            /// </summary>
            public int MinInt { get; set; }

            public int MaxInt { get; set; }

            /// <summary>
            /// MinFloat and MaxFloat follow the same rule for the float array methods.
            /// </summary>
            public float MinFloat { get; set; }

            public float MaxFloat { get; set; }

            /// <summary>
            /// Number of resampled cells that are not the undefined placeholder; when it is 0 the
            /// classes transform yields no classes.
            /// </summary>
            public int ValidValues { get; set; }

            public double Mean { get; private set; }

            public double Variance { get; private set; }

            /// <summary>
            /// Welford's single-pass update moves the mean by delta/count and accumulates squared
            /// deviations in m2, so the input is enumerated once. Example with 2 then 4: after 2,
            /// mean is 2 and m2 is 0; after 4, delta is 2, mean is 3, and m2 += 2 × (4 − 3) = 2,
            /// giving Variance 2/2 = 1.
            /// </summary>
            public void Measure(IEnumerable<double> values)
            {
                int count = 0;
                double mean = 0, m2 = 0;
                foreach (double x in values)
                {
                    count++;
                    double delta = x - mean;
                    mean += delta / count;
                    m2 += delta * (x - mean);
                }
                Mean = count == 0 ? 0 : mean;
                // Population variance divides by count, not count − 1; an empty input gives Mean 0
                // and Variance 0 instead of dividing by zero.
                Variance = count == 0 ? 0 : m2 / count;
            }
        }

        // -------------------------------------------------------------------
        // Domain transforms — shared across 1D/2D/3D handlers. They reach into
        // tdata.Min/Max/ValidValues which the per-shape handler populated.
        // -------------------------------------------------------------------

        private static PropertyClassesT ToPropertyClassesT(TransformData data)
        {
            // The int range walked below comes from the array transform, so the TransformData
            // passed here must already be filled by one of the int array methods.
            var property = data.Property;
            switch (property)
            {
                case obj_DiscreteProperty _:
                case obj_CategoricalProperty _:
                    {
                        // Each integer value in the range gets its own class with a random color.
                        var classesT = new PropertyClassesT { Classes = new List<PropertyClassT>() };
                        // Gives one class per integer from MinInt to MaxInt inclusive, whether or
                        // not that value occurs: MinInt 3 and MaxInt 5 give Class 3, 4 and 5,
                        // while values 1 and 100 alone give 100 classes. The ValidValues test
                        // stops the loop when every cell was undefined, because MinInt and MaxInt
                        // then stay 0 and would otherwise produce a single Class 0.
                        for (int i = data.MinInt; data.ValidValues > 0 && i <= data.MaxInt; i++)
                        {
                            // IColorService is resolved from ServiceRoot on every iteration and
                            // asked for a fresh color for each class.
                            var colorT = ServiceRoot.Resolve<IColorService>().GetRandomColor();
                            classesT.Classes.Add(new PropertyClassT
                            {
                                Name = "Class " + i,
                                Value = i,
                                Color = colorT,
                                Min = i,
                                Max = i,
                            });
                        }

                        return classesT;
                    }

                case obj_ContinuousProperty _:
                    // Continuous properties get an object with no class list assigned; their range
                    // travels only in the statistics blob.
                    return new PropertyClassesT();

                default:
                    // Unsupported property types fail here, because the handlers send any type
                    // that is not discrete or categorical down the float path without rejecting
                    // it.
                    throw new NotImplementedException("Only continues, discrete and categorial properties are supported for now");
            }
        }

        private PropertyStatisticsT ToPropertyStatisticsT(TransformData data)
        {
            // Reads the int or the float min/max depending on the type; with no valid values, Min,
            // Max, Mean, Variance and ValidNumbers are all 0.
            var property = data.Property;
            switch (property)
            {
                case obj_DiscreteProperty _:
                case obj_CategoricalProperty _:
                    return new PropertyStatisticsT
                    {
                        Min = data.MinInt,
                        Max = data.MaxInt,
                        Mean = data.Mean,
                        Variance = data.Variance,
                        ValidNumbers = data.ValidValues
                    };

                case obj_ContinuousProperty _:
                    return new PropertyStatisticsT
                    {
                        Min = data.MinFloat,
                        Max = data.MaxFloat,
                        Mean = data.Mean,
                        Variance = data.Variance,
                        ValidNumbers = data.ValidValues
                    };

                default:
                    throw new NotImplementedException("Only continues, discrete and categorial properties are supported for now");
            }
        }

        private string GetTemplate(AbstractValuesProperty property)
        {
            // Matches on the lower-cased PropertyType from the property's stats, so case does not
            // matter: "P-Velocity" becomes "p-velocity" and maps to Velocity. Several kinds share
            // one template, and any kind not listed falls to Undefined, as do many listed ones.
            switch (_propertyHelper.GetStats(property).PropertyType.ToLower())
            {
                case "bulk volume": return "Volume";
                case "density": return "Density";
                case "elevation depth": return "Depth";
                case "effective stress": return "Stress";
                case "friction angle": return "Angle";
                case "pressure": return "Pressure";
                case "pres_litho": return "Pressure";
                case "principal stress": return "Principal Stress";
                case "p-velocity": return "Velocity";
                case "pressure gradient": return "Pam";
                case "s-velocity": return "Velocity";
                case "rho_nct": return "Density";
                case "rock displacement": return "Displacement";
                case "rock strength": return "Rock Strength";
                case "total stress": return "Stress";
                case "velocity": return "Velocity";
                case "vs_nct": return "Velocity";
                case "young's modulus": return "Young's Modulus";
                case "poissons ratio": return "Poisson's Ratio";
                case "porosity - total": return "Porosity";
                case "strain": return "Strain";
                case "vshale": return "Saturation (water)";
                case "oil saturation": return "Saturation (oil)";
                case "gas saturation": return "Saturation (gas)";
                case "water saturation": return "Saturation (water)";
                case "dimensionless": return "Dimensionless Quantity";
                case "nettogrossratio": return "Undefined";
                case "porosity": return "Undefined";
                case "permeabilityrock": return "Undefined";
                case "discrete": return "Discrete Int";
                case "embedded area": return "Undefined";
                case "inverse temperature": return "Undefined";
                case "p-sonic": return "Undefined";
                case "real number": return "Undefined";
                case "s-sonic": return "Undefined";
                case "shear modulus": return "Undefined";
                case "vp_nct": return "Undefined";
                case "zones": return "Undefined";
                case "zones (hierarchy)": return "Undefined";
                case "material region": return "Undefined";
                case "facies": return "Undefined";
                case "vg_polok_uppersystem_pay_flag": return "Undefined";
                case "facies_geomechanics": return "Undefined";
                case "region initialization": return "Undefined";
                default: return "Undefined";
            }
        }

        // -------------------------------------------------------------------
        // 3D upscale handler
        // -------------------------------------------------------------------

        private IEnumerable<IRepositoryObjectBuilder> Process3D(AbstractValuesProperty property, IProcessingContext context)
        {
            // Runs only once enumeration starts; the same simplifier supplies the settings written
            // into the entity and the crop and step values used for resampling.
            var simplifier = InitializeSimplifier3D(property);

            // The entity blob is always first in the sequence; its callback adds metadata to the
            // entity being built.
            yield return DomainTransformations.ToEntityBlob(property, "property", 1, e =>
            {
                if (_propertyHelper.IsTimeProperty(property))
                {
                    var dt = _propertyHelper.GetDateTime(property);
                    // Time properties get an ISO 8601 round-trip start date, the citation title as
                    // series, and a display name of the title plus the date in MMM dd,yyyy form;
                    // only the 3D path sets series and name.
                    e.SetMetadata("start-date", dt.ToString("O"));
                    e.SetMetadata("series", property.Citation.Title);
                    e.Name = $"{property.Citation.Title} [{dt:MMM dd,yyyy}]";
                }

                e.SetMetadata("template", GetTemplate(property));
                // simplifier?.Settings passes null settings when the service returns no
                // simplifier.
                e.WriteSettings(_serializer, simplifier?.Settings);
            });

            {
                // The property enters the data pipeline once and is wrapped in one TransformData.
                // The array, statistics and classes transforms all branch from this same tdata,
                // which is how statistics and classes see the values the array transform measured.
                var sourceTransform = context.Data.Add(property);
                var tdata = sourceTransform.Transform(x => new TransformData(x));

                // Discrete and categorical properties take the same int path and produce the same
                // int32-array blob; every other type, continuous included, takes the float path.
                if (property is obj_DiscreteProperty)
                {
                    var ints = tdata.Transform(x => ToIntArray3D(x, simplifier));
                    yield return ints.AsBlob("int32-array");
                }
                else if (property is obj_CategoricalProperty)
                {
                    var ints = tdata.Transform(x => ToIntArray3D(x, simplifier));
                    yield return ints.AsBlob("int32-array");
                }
                else
                {
                    var floats = tdata.Transform(x => ToFloatArray3D(x, simplifier));
                    yield return floats.AsBlob("float-array");
                }

                {
                    // Statistics and classes read fields that only the array transform writes, so
                    // they are yielded after it and branch from the same tdata.
                    var stats = tdata.Transform(ToPropertyStatisticsT);
                    yield return stats.AsBlob("statistics");
                }

                {
                    var classes = tdata.Transform(ToPropertyClassesT);
                    yield return classes.AsBlob("classes");
                }
            }

        }

        private IGrid3DSimplifier InitializeSimplifier3D(AbstractValuesProperty property)
        {
            var representationRef = property.SupportingRepresentation;
            Type type = ContentItemsReader.GetTypeFromContentTypeString(representationRef.ContentType);

            // Looks the IJK grid up by UUID and asks the service for the simplifier registered
            // under its id; that simplifier fixes the crop start, block size and step count used
            // in resampling.
            var representation = _abstractObjectHelper.Get<obj_IjkGridRepresentation>(representationRef.UUID);

            var simplifier = _simplifierService.GetSimplifier(representation.ToId());

            return simplifier;
        }

        private int[] ToIntArray3D(TransformData data, IGrid3DSimplifier grid3DSimplifier)
        {
            var property = data.Property;

            var representationRef = property.SupportingRepresentation;
            Type type = ContentItemsReader.GetTypeFromContentTypeString(representationRef.ContentType);

            var representation = _abstractObjectHelper.Get<obj_IjkGridRepresentation>(representationRef.UUID);

            // The full grid is read at its stored dimensions before any cropping; the values are
            // then indexed [k, j, i].
            var gridDimensions = _gridHelper.ReadGridDimensions(representation);

            int[,,] values = _propertyHelper.ReadPropertyValuesInt(property, gridDimensions);

            // The property's own undefined marker, a single int compared with every sampled cell.
            var undefValues = _propertyHelper.ReadUndefValuesInt(property);

            // Placeholder written for every undefined cell; Filtered drops it too, so a stored
            // value of -999 also counts as undefined.
            int undefValue = -999;

            // Start indices are 1-based, hence the startX − 1 in the index arithmetic below.
            int startI = grid3DSimplifier.StartI;
            int startJ = grid3DSimplifier.StartJ;
            int startK = grid3DSimplifier.StartK;

            int upscaleI = grid3DSimplifier.UpscaleI;
            int upscaleJ = grid3DSimplifier.UpscaleJ;
            int upscaleK = grid3DSimplifier.UpscaleK;

            int stepsI = grid3DSimplifier.StepsI;
            int stepsJ = grid3DSimplifier.StepsJ;
            int stepsK = grid3DSimplifier.StepsK;

            List<int> tvalues = new List<int>();

            for (int k = 0; k < stepsK; k++)
            {
                int croppedMinK = (startK - 1) + (k * upscaleK);
                // The sampled index is the midpoint between this block's first cell and the next
                // block's first cell, so each upscale block gives one cell and no averaging is
                // done. Example: startK 1, upscaleK 4 and k 2 give croppedMinK 8 and croppedMaxK
                // (0 + 12 + 8) / 2 = 10; with upscaleK 1 the midpoint is (2k + 1) / 2 = k, so
                // every layer is kept.
                int croppedMaxK = ((startK - 1) + ((k + 1) * upscaleK) + croppedMinK)/2;

                for (int j = 0; j < stepsJ; j++)
                {
                    int croppedMinJ = (startJ - 1) + (j * upscaleJ);
                    int croppedMaxJ = ((startJ - 1) + ((j + 1) * upscaleJ) + croppedMinJ) / 2;

                    for (int i = 0; i < stepsI; i++)
                    {
                        int croppedMinI = (startI - 1) + (i * upscaleI);
                        int croppedMaxI = ((startI - 1) + ((i + 1) * upscaleI) + croppedMinI) / 2;

                        int value = values[croppedMaxK, croppedMaxJ, croppedMaxI];

                        // int.MaxValue, int.MinValue and the property's undefined marker all
                        // collapse to the -999 placeholder.
                        if ((value == int.MaxValue || value == int.MinValue) || value == undefValues)
                            value = undefValue;

                        tvalues.Add(value);
                    }
                }
            }

            // A local function, so each of the four calls below runs the filter over tvalues again
            // rather than reusing a cached result.
            IEnumerable<int> Filtered() => tvalues.Where(x => x != undefValue);

            data.ValidValues = Filtered().Count();
            data.Measure(Filtered().Select(x => (double)x));

            // Enumerable.Min and Max throw on an empty sequence, so they are skipped when every
            // cell is undefined.
            if (data.ValidValues > 0)
            {
                data.MinInt = Filtered().Min();
                data.MaxInt = Filtered().Max();
            }

            // The returned array keeps the -999 placeholders so that positions still line up with
            // the resampled grid.
            return tvalues.ToArray();
        }

        private float[] ToFloatArray3D(TransformData data, IGrid3DSimplifier grid3DSimplifier)
        {
            var property = data.Property;

            var representationRef = property.SupportingRepresentation;
            Type type = ContentItemsReader.GetTypeFromContentTypeString(representationRef.ContentType);

            // Float placeholder; on this path only NaN becomes it, and no undefined marker is read
            // from the property.
            float undefValue = -999.25f;

            var representation = _abstractObjectHelper.Get<obj_IjkGridRepresentation>(representationRef.UUID);

            var gridDimensions = _gridHelper.ReadGridDimensions(representation);

            // Indexed [k, j, i], like the int grid.
            float[,,] values = _propertyHelper.ReadPropertyValuesFloat(property, gridDimensions);

            int startI = grid3DSimplifier.StartI;
            int startJ = grid3DSimplifier.StartJ;
            int startK = grid3DSimplifier.StartK;

            int upscaleI = grid3DSimplifier.UpscaleI;
            int upscaleJ = grid3DSimplifier.UpscaleJ;
            int upscaleK = grid3DSimplifier.UpscaleK;

            int stepsI = grid3DSimplifier.StepsI;
            int stepsJ = grid3DSimplifier.StepsJ;
            int stepsK = grid3DSimplifier.StepsK;

            List<float> tvalues = new List<float>();

            for (int k = 0; k < stepsK; k++)
            {
                int croppedMinK = (startK - 1) + (k * upscaleK);
                int croppedMaxK = ((startK - 1) + ((k + 1) * upscaleK) + croppedMinK) / 2;

                for (int j = 0; j < stepsJ; j++)
                {
                    int croppedMinJ = (startJ - 1) + (j * upscaleJ);
                    int croppedMaxJ = ((startJ - 1) + ((j + 1) * upscaleJ) + croppedMinJ) / 2;

                    for (int i = 0; i < stepsI; i++)
                    {
                        int croppedMinI = (startI - 1) + (i * upscaleI);
                        int croppedMaxI = ((startI - 1) + ((i + 1) * upscaleI) + croppedMinI) / 2;

                        float value = values[croppedMaxK, croppedMaxJ, croppedMaxI];

                        if (float.IsNaN(value))
                            value = undefValue;

                        tvalues.Add(value);
                    }
                }
            }

            // double.Epsilon is far below the spacing of floats near 999, so this keeps every
            // value except an exact -999.25, which drops both NaN replacements and any real
            // -999.25.
            IEnumerable<float> Filtered() => tvalues.Where(x => Math.Abs(x - undefValue) > double.Epsilon);

            data.ValidValues = Filtered().Count();
            data.Measure(Filtered().Select(x => (double)x));

            if (data.ValidValues > 0)
            {
                data.MinFloat = Filtered().Min();
                data.MaxFloat = Filtered().Max();
            }

            return tvalues.ToArray();
        }

        // -------------------------------------------------------------------
        // 2D upscale handler — same resample arithmetic as 3D, can't share because
        // the simplifier service signature differs and the value array is 2D
        // instead of 3D. The two stay close enough to read on the same page.
        // -------------------------------------------------------------------

        private IEnumerable<IRepositoryObjectBuilder> Process2D(AbstractValuesProperty property, IProcessingContext context)
        {
            // Yields the same blobs in the same order as Process3D, but uses a surface simplifier
            // and writes only start-date as time metadata.
            var simplifier = InitializeSimplifier2D(property);

            yield return DomainTransformations.ToEntityBlob(property, "property", 1, e =>
            {
                if (_propertyHelper.IsTimeProperty(property))
                {
                    var dt = _propertyHelper.GetDateTime(property);
                    e.SetMetadata("start-date", dt.ToString("O"));
                }

                e.SetMetadata("template", GetTemplate(property));
                e.WriteSettings(_serializer, simplifier?.Settings);
            });

            {
                var sourceTransform = context.Data.Add(property);
                var tdata = sourceTransform.Transform(x => new TransformData(x));

                if (property is obj_DiscreteProperty)
                {
                    var ints = tdata.Transform(x => ToIntArray2D(x, simplifier));
                    yield return ints.AsBlob("int32-array");
                }
                else if (property is obj_CategoricalProperty)
                {
                    var ints = tdata.Transform(x => ToIntArray2D(x, simplifier));
                    yield return ints.AsBlob("int32-array");
                }
                else
                {
                    var floats = tdata.Transform(x => ToFloatArray2D(x, simplifier));
                    yield return floats.AsBlob("float-array");
                }

                {
                    var stats = tdata.Transform(ToPropertyStatisticsT);
                    yield return stats.AsBlob("statistics");
                }

                {
                    var classes = tdata.Transform(ToPropertyClassesT);
                    yield return classes.AsBlob("classes");
                }
            }
        }

        private ISurfaceSimplifier InitializeSimplifier2D(AbstractValuesProperty property)
        {
            var representationRef = property.SupportingRepresentation;

            // Looks the 2D grid up by UUID and gets the surface simplifier registered under its
            // id.
            var representation = _abstractObjectHelper.Get<obj_Grid2dRepresentation>(representationRef.UUID);

            var simplifier = _surfaceSimplifierService.GetSimplifier(representation.ToId());

            return simplifier;
        }

        private int[] ToIntArray2D(TransformData data, ISurfaceSimplifier grid2dSimplifier)
        {
            var property = data.Property;

            var reference = property.SupportingRepresentation;

            int undefValue = -999;

            var representation = _abstractObjectHelper.Get<obj_Grid2dRepresentation>(reference.UUID);

            var dimensions = _grid2DHelper.ReadGridDimensions(representation);

            int[,] values = _propertyHelper.ReadPropertyValuesInt(property, dimensions);

            var undefValues = _propertyHelper.ReadUndefValuesInt(property);

            int startI = grid2dSimplifier.StartI;
            int startJ = grid2dSimplifier.StartJ;

            int upscaleI = grid2dSimplifier.UpscaleI;
            int upscaleJ = grid2dSimplifier.UpscaleJ;

            int stepsI = grid2dSimplifier.StepsI;
            int stepsJ = grid2dSimplifier.StepsJ;

            List<int> tvalues = new List<int>();

            for (int j = 0; j < stepsJ; j++)
            {
                int croppedMinJ = (startJ - 1) + (j * upscaleJ);
                int croppedMaxJ = ((startJ - 1) + ((j + 1) * upscaleJ) + croppedMinJ) / 2;

                for (int i = 0; i < stepsI; i++)
                {
                    int croppedMinI = (startI - 1) + (i * upscaleI);
                    int croppedMaxI = ((startI - 1) + ((i + 1) * upscaleI) + croppedMinI) / 2;

                    int value = values[croppedMaxI, croppedMaxJ];

                    if (value == int.MaxValue || value == int.MinValue || value == undefValues)
                        value = undefValue;

                    tvalues.Add(value);
                }
            }

            // Same -999 filtering as in 3D, and min and max are again guarded against an
            // all-undefined grid.
            IEnumerable<int> Filtered() => tvalues.Where(x => x != undefValue);

            data.ValidValues = Filtered().Count();
            data.Measure(Filtered().Select(x => (double)x));

            if (data.ValidValues > 0)
            {
                data.MinInt = Filtered().Min();
                data.MaxInt = Filtered().Max();
            }

            return tvalues.ToArray();
        }

        private float[] ToFloatArray2D(TransformData data, ISurfaceSimplifier grid2dSimplifier)
        {
            var property = data.Property;

            var reference = property.SupportingRepresentation;

            float undefValue = -999.25f;

            var representation = _abstractObjectHelper.Get<obj_Grid2dRepresentation>(reference.UUID);

            var dimensions = _grid2DHelper.ReadGridDimensions(representation);

            float[,] values = _propertyHelper.ReadPropertyValuesFloat(property, dimensions);

            int startI = grid2dSimplifier.StartI;
            int startJ = grid2dSimplifier.StartJ;

            int upscaleI = grid2dSimplifier.UpscaleI;
            int upscaleJ = grid2dSimplifier.UpscaleJ;

            int stepsI = grid2dSimplifier.StepsI;
            int stepsJ = grid2dSimplifier.StepsJ;

            List<float> tvalues = new List<float>();

            for (int j = 0; j < stepsJ; j++)
            {
                int croppedMinJ = (startJ - 1) + (j * upscaleJ);
                int croppedMaxJ = ((startJ - 1) + ((j + 1) * upscaleJ) + croppedMinJ) / 2;

                for (int i = 0; i < stepsI; i++)
                {
                    int croppedMinI = (startI - 1) + (i * upscaleI);
                    int croppedMaxI = ((startI - 1) + ((i + 1) * upscaleI) + croppedMinI) / 2;

                    float value = values[croppedMaxI, croppedMaxJ];

                    if (float.IsNaN(value))
                        value = undefValue;

                    tvalues.Add(value);
                }
            }

            // Materialized once with ToList, so count, measure, min and max share one filtered
            // list; float.Epsilon makes this a plain not-equal test against -999.25.
            var filtered = tvalues.Where(x => Math.Abs(x - undefValue) > float.Epsilon).ToList();

            data.ValidValues = filtered.Count();
            data.Measure(filtered.Select(x => (double)x));

            if (data.ValidValues > 0)
            {
                data.MinFloat = filtered.Min();
                data.MaxFloat = filtered.Max();
            }

            return tvalues.ToArray();
        }

        // -------------------------------------------------------------------
        // 1D handler — parallel to Process2D/Process3D, includes the same NaN /
        // MaxValue / MinValue sentinel replacement.
        // -------------------------------------------------------------------

        private IEnumerable<IRepositoryObjectBuilder> Process1D(AbstractValuesProperty property, IProcessingContext context)
        {
            // Triangulated sets get no simplifier and no settings, only the template and, for time
            // properties, start-date.
            yield return DomainTransformations.ToEntityBlob(property, "property", 1, e =>
            {
                if (_propertyHelper.IsTimeProperty(property))
                {
                    var dt = _propertyHelper.GetDateTime(property);
                    e.SetMetadata("start-date", dt.ToString("O"));
                }

                e.SetMetadata("template", GetTemplate(property));
            });

            {
                var sourceTransform = context.Data.Add(property);
                var tdata = sourceTransform.Transform(x => new TransformData(x));

                // Method groups are enough here because the 1D methods take no simplifier
                // argument.
                if (property is obj_DiscreteProperty)
                {
                    var ints = tdata.Transform(ToIntArray1D);
                    yield return ints.AsBlob("int32-array");
                }
                else if (property is obj_CategoricalProperty)
                {
                    var ints = tdata.Transform(ToIntArray1D);
                    yield return ints.AsBlob("int32-array");
                }
                else
                {
                    var floats = tdata.Transform(ToFloatArray1D);
                    yield return floats.AsBlob("float-array");
                }

                {
                    var stats = tdata.Transform(ToPropertyStatisticsT);
                    yield return stats.AsBlob("statistics");
                }

                {
                    var classes = tdata.Transform(ToPropertyClassesT);
                    yield return classes.AsBlob("classes");
                }
            }
        }

        private int[] ToIntArray1D(TransformData data)
        {
            var property = data.Property;
            var reference = property.SupportingRepresentation;

            int undefValue = -999;

            _ = _abstractObjectHelper.Get<obj_TriangulatedSetRepresentation>(reference.UUID);

            // Only the first array the helper returns is used, covering the whole property with no
            // cropping or resampling.
            var values = _propertyHelper.ReadPropertyValuesInt(property)[0];

            for (int i = 0; i < values.Length; i++)
            {
                // Only int.MaxValue and int.MinValue become -999, and the property's own undefined
                // marker is not read on this path. The array from the helper is changed in place.
                if (values[i] == int.MaxValue || values[i] == int.MinValue)
                    values[i] = undefValue;
            }

            // A lazy query over values, enumerated again by Count, Measure, Min and Max.
            var filtered = values.Where(x => x != undefValue);

            data.ValidValues = filtered.Count();
            data.Measure(filtered.Select(x => (double)x));

            if (data.ValidValues > 0)
            {
                data.MinInt = filtered.Min();
                data.MaxInt = filtered.Max();
            }

            // ToArray returns a copy of the already modified array, placeholders included.
            return values.ToArray();
        }

        private float[] ToFloatArray1D(TransformData data)
        {
            var property = data.Property;

            // The float path does no representation lookup and takes the first array from the
            // helper whole.
            var values = _propertyHelper.ReadPropertyValuesFloat(property)[0];

            for (int i = 0; i < values.Length; i++)
            {
                if (float.IsNaN(values[i]))
                    values[i] = -999.25f;
            }

            // Drops exact -999.25 entries, whether they are NaN replacements or stored values.
            var filtered = values.Where(x => Math.Abs(x - (-999.25f)) > float.Epsilon).ToList();

            data.ValidValues = filtered.Count();
            data.Measure(filtered.Select(x => (double)x));

            if (data.ValidValues > 0)
            {
                data.MinFloat = filtered.Min();
                data.MaxFloat = filtered.Max();
            }

            return values.ToArray();
        }

        // ---- Service fields wired via constructor injection ----
        private IPropertyHelper _propertyHelper;
        /// <summary>
        /// Reads IJK grid dimensions for the 3D array methods.
        /// </summary>
        private IGridHelper _gridHelper;
        /// <summary>
        /// Reads 2D grid dimensions for the 2D array methods.
        /// </summary>
        private IGrid2DHelper _grid2DHelper;
        /// <summary>
        /// Supplies the IJK grid simplifier used by Process3D.
        /// </summary>
        private IGrid3DSimplifierService _simplifierService;
        /// <summary>
        /// Supplies the surface simplifier used by Process2D.
        /// </summary>
        private ISurfaceSimplifierService _surfaceSimplifierService;
        /// <summary>
        /// Serializes simplifier settings into the entity for the 3D and 2D paths.
        /// </summary>
        private IJsonSerializer _serializer;
        /// <summary>
        /// Looks up representations by UUID in the 3D and 2D paths and the 1D int path.
        /// </summary>
        private IAbstractObjectHelper _abstractObjectHelper;
    }
}
