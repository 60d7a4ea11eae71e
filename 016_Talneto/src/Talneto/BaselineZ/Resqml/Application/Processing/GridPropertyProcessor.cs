/*
 * Turns a RESQML values property into a sequence of repository object builders: an entity carrying
 * template metadata, a value blob, a statistics blob and a classes blob. Process picks a path by
 * the type of the supporting representation (IJK grid, 2D grid or triangulated set). The grid
 * paths sample the property through a simplifier that takes one cell per upscaled block, while the
 * triangulated path uses the values as read. Each value conversion replaces undefined markers with
 * a sentinel and writes the valid count and the min and max into a TransformData, which the
 * statistics and classes steps then read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;
using Talneto.BaselineZ.Client.Core.Simplifiers.Surface;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Net;
using Talneto.BaselineZ.Resqml.Application.Models;
using Talneto.BaselineZ.Resqml.Application.Processing.Transformations;
using Talneto.BaselineZ.Resqml.Application.Services;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Readers;
using resqml.v201;

namespace Talneto.BaselineZ.Resqml.Application.Processing;

internal sealed class GridPropertyProcessor : ProcessorBase<AbstractValuesProperty>
{
    public GridPropertyProcessor(IPropertyHelper propertyHelper,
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
        _grid2dSimplifierService = grid2dSimplifierService;
        _serializer = serializer;
        _abstractObjectHelper = abstractObjectHelper;
    }
    /// <summary>
    /// The constructor sets these dependencies and nothing reassigns them; the nullable ones are
    /// dereferenced with ! wherever they are used.
    /// </summary>
    private IPropertyHelper? _propertyHelper;
    private IGridHelper? _gridHelper;
    private IGrid2DHelper? _grid2DHelper;
    private IGrid3DSimplifierService? _simplifierService;
    private ISurfaceSimplifierService? _grid2dSimplifierService;
    private IJsonSerializer? _serializer;
    private IAbstractObjectHelper _abstractObjectHelper;

    protected override IEnumerable<IRepositoryObjectBuilder> Process(AbstractValuesProperty property, IProcessingContext context)
    {
        // Resolves the CLR type named by the supporting representation's content type string. The
        // three checks below compare it against exact generated types, so any other representation
        // type matches none of them.
        Type? type = ContentItemsReader.GetTypeFromContentTypeString(property.SupportingRepresentation.ContentType);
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
        return null!;
    }

    /// <summary>
    /// Mutable carrier passed along one transformation chain. The value conversion fills
    /// ValidValues and the int or float min and max, and the statistics and classes steps read them
    /// afterwards. The int fields serve discrete and categorical properties, the float fields
    /// continuous ones.
    /// </summary>
    private class TransformData
    {
        public TransformData(AbstractValuesProperty property) => Property = property;

        public AbstractValuesProperty Property { get; }
        public int MinInt { get; set; }
        public int MaxInt { get; set; }
        public float MinFloat { get; set; }
        public float MaxFloat { get; set; }
        public int ValidValues { get; set; }
    }

    /// <summary>
    /// Builds one class per integer from MinInt to MaxInt inclusive, for discrete and categorical
    /// properties. For example, MinInt 2 and MaxInt 4 give Class 2, Class 3 and Class 4, each with
    /// Min and Max equal to its value and its own random color. Continuous properties get a
    /// PropertyClassesT with no classes list set, and any other property type throws.
    /// </summary>
    private static PropertyClassesT ToPropertyClassesT(TransformData data)
    {
        switch (data.Property)
        {
            case obj_DiscreteProperty:
            case obj_CategoricalProperty:
                var discreteClasses = new PropertyClassesT { Classes = [] };
                // The ValidValues guard matters because MinInt and MaxInt stay at zero when no
                // value was valid, which would otherwise produce a Class 0 from nothing.
                for (var i = data.MinInt; data.ValidValues > 0 && i <= data.MaxInt; ++i)
                {
                    // The color service is resolved from the static service root on every
                    // iteration rather than injected through the constructor.
                    var color = ServiceRoot.Resolve<IColorService>().GetRandomColor();
                    discreteClasses.Classes.Add(new PropertyClassT { Name = $"Class {i}", Value = i, Color = color, Min = i, Max = i });
                }

                return discreteClasses;
            case obj_ContinuousProperty:
                return new PropertyClassesT();
            default:
                throw new NotImplementedException("Only continues, discrete and categorial properties are supported for now");
        }
    }

    /// <summary>
    /// Copies the valid count and the min and max from the int fields for discrete and categorical
    /// properties, or from the float fields for continuous ones. The remaining fields are computed
    /// from min and max alone, not from the sampled values. Any other type throws, and with zero
    /// valid values min and max are the zero defaults.
    /// </summary>
    private PropertyStatisticsT ToPropertyStatisticsT(TransformData data)
    {
        switch (data.Property)
        {
            case obj_DiscreteProperty:
            case obj_CategoricalProperty:
                return new PropertyStatisticsT
                {
                    Min = data.MinInt,
                    Max = data.MaxInt,
                    Mean = (data.MaxInt + data.MinInt) / 2d,
                    Variance = (data.MaxInt + data.MinInt) / 10d,
                    ValidNumbers = data.ValidValues
                };
            case obj_ContinuousProperty:
                return new PropertyStatisticsT
                {
                    Min = data.MinFloat,
                    Max = data.MaxFloat,
                    Mean = (data.MaxFloat + data.MinFloat) / 2d,
                    Variance = (data.MaxFloat + data.MinFloat) / 10d,
                    ValidNumbers = data.ValidValues
                };
            default:
                throw new NotImplementedException("Only continues, discrete and categorial properties are supported for now");
        }
    }

    /// <summary>
    /// Maps the property type reported by the property helper to the template name stored as entity
    /// metadata. The type is lowercased first, so matching ignores case. Several property types
    /// share one template, and every unmatched type maps to Undefined.
    /// </summary>
    private string GetTemplate(AbstractValuesProperty property) => _propertyHelper!.GetStats(property).PropertyType.ToLower() switch
    {
        "bulk volume" => "Volume",
        "density" => "Density",
        "elevation depth" => "Depth",
        "effective stress" => "Stress",
        "friction angle" => "Angle",
        "pressure" => "Pressure",
        "pres_litho" => "Pressure",
        "principal stress" => "Principal Stress",
        "p-velocity" => "Velocity",
        "pressure gradient" => "Pam",
        "s-velocity" => "Velocity",
        "rho_nct" => "Density",
        "rock displacement" => "Displacement",
        "rock strength" => "Rock Strength",
        "total stress" => "Stress",
        "velocity" => "Velocity",
        "vs_nct" => "Velocity",
        "young's modulus" => "Young's Modulus",
        "poissons ratio" => "Poisson's Ratio",
        "porosity - total" => "Porosity",
        "strain" => "Strain",
        "vshale" => "Saturation (water)",
        "oil saturation" => "Saturation (oil)",
        "gas saturation" => "Saturation (gas)",
        "water saturation" => "Saturation (water)",
        "dimensionless" => "Dimensionless Quantity",
        "nettogrossratio" => "Undefined",
        "porosity" => "Undefined",
        "permeabilityrock" => "Undefined",
        "discrete" => "Discrete Int",
        "embedded area" => "Undefined",
        "inverse temperature" => "Undefined",
        "p-sonic" => "Undefined",
        "real number" => "Undefined",
        "s-sonic" => "Undefined",
        "shear modulus" => "Undefined",
        "vp_nct" => "Undefined",
        "zones" => "Undefined",
        "zones (hierarchy)" => "Undefined",
        "material region" => "Undefined",
        "facies" => "Undefined",
        "vg_polok_uppersystem_pay_flag" => "Undefined",
        "facies_geomechanics" => "Undefined",
        "region initialization" => "Undefined",
        _ => "Undefined",
    };

    /// <summary>
    /// Iterator: nothing here runs until the caller enumerates it. It yields the entity builder
    /// first, then the value blob, the statistics blob and the classes blob, in that order, all
    /// built from one TransformData chain.
    /// </summary>
    private IEnumerable<IRepositoryObjectBuilder> Process3D(AbstractValuesProperty property, IProcessingContext context)
    {
        // The simplifier may be null. The entity then writes null settings, but the value
        // conversion below dereferences it, so a grid without a simplifier fails when its values
        // are converted.
        IGrid3DSimplifier? simplifier = InitializeSimplifier3D(property);

        IRepositoryObjectBuilder entity = DomainTransformations.ToEntityBlob(property, "property", 1, e =>
        {
            // Time properties get a start date in round-trip format. Here, unlike the 2D and
            // triangulated paths, they also get a series set to the citation title and a name with
            // the date appended in brackets.
            if (_propertyHelper!.IsTimeProperty(property))
            {
                var date = _propertyHelper.GetDateTime(property);
                e.StartDate = date.ToString("O");
                e.Series = property.Citation.Title;
                e.Name = $"{property.Citation.Title} [{date:MMM dd,yyyy}]";
            }
            e.SetMetadata("template", GetTemplate(property));
            // Serializes the simplifier's settings into the entity with the injected serializer,
            // alongside the sampled values that those settings produced.
            e.WriteSettings<Grid3DSimplifierSettings>(_serializer!, simplifier?.Settings);
        });

        yield return entity;

        // Registers the property with the processing context and derives one TransformData per
        // property. The value, statistics and classes transforms all hang off this same tdata.
        IDataTransformation<AbstractValuesProperty> tprops = context.Data.Add(property);
        IDataTransformation<TransformData> tdata = tprops.Transform<AbstractValuesProperty, TransformData>(x => new TransformData(x));

        // Discrete and categorical properties are stored as int32 arrays. Every other property
        // type falls to the float branch, although the statistics and classes steps throw for
        // types other than continuous.
        switch (property)
        {
            case obj_DiscreteProperty:
                IDataTransformation<int[]> discreteValues3D = tdata.Transform<TransformData, int[]>(x => ToIntArray3D(x, simplifier!));
                yield return discreteValues3D.AsBlob("int32-array");
                break;
            case obj_CategoricalProperty:
                IDataTransformation<int[]> catValues = tdata.Transform<TransformData, int[]>(x => ToIntArray3D(x, simplifier!));
                yield return catValues.AsBlob("int32-array");
                break;
            default:
                IDataTransformation<float[]> contValues = tdata.Transform<TransformData, float[]>(x => ToFloatArray3D(x, simplifier!));
                yield return contValues.AsBlob("float-array");
                break;
        }

        // Built after the value transform because it reads ValidValues and the min and max that
        // the value conversion wrote into TransformData.
        IDataTransformation<PropertyStatisticsT> stats = tdata.Transform<TransformData, PropertyStatisticsT>(ToPropertyStatisticsT);
        yield return stats.AsBlob("statistics");

        IDataTransformation<PropertyClassesT> pclasses = tdata.Transform<TransformData, PropertyClassesT>(ToPropertyClassesT);
        yield return pclasses.AsBlob("classes");
    }

    /// <summary>
    /// Looks up the IJK grid behind the property's supporting representation and asks the
    /// simplifier service for the simplifier keyed by that grid's id.
    /// </summary>
    private IGrid3DSimplifier? InitializeSimplifier3D(AbstractValuesProperty property)
    {
        DataObjectReference dataObject = property.SupportingRepresentation;
        _ = ContentItemsReader.GetTypeFromContentTypeString(dataObject.ContentType);
        var gridIjk = _abstractObjectHelper.Get<obj_IjkGridRepresentation>(dataObject.UUID);
        return _simplifierService!.GetSimplifier(gridIjk.ToId());
    }

    private int[] ToIntArray3D(TransformData data, IGrid3DSimplifier? grid3DSimplifier)
    {
        AbstractValuesProperty prop = data.Property;
        DataObjectReference dataObject = prop.SupportingRepresentation;
        _ = ContentItemsReader.GetTypeFromContentTypeString(dataObject.ContentType);
        var gridIjk = _abstractObjectHelper.Get<obj_IjkGridRepresentation>(dataObject.UUID);
        var dim = _gridHelper!.ReadGridDimensions(gridIjk);
        int[,,] values3d = _propertyHelper!.ReadPropertyValuesInt(prop, dim);
        // Sentinel written in place of every undefined cell and left out of the count and min/max
        // below. A real value of -999 is treated the same way.
        var undefValue = -999;
        int undef = _propertyHelper!.ReadUndefValuesInt(prop);
        var list = new List<int>();

        var startI = grid3DSimplifier!.StartI;
        var startJ = grid3DSimplifier.StartJ;
        var startK = grid3DSimplifier.StartK;
        var upscaleI = grid3DSimplifier.UpscaleI;
        var upscaleJ = grid3DSimplifier.UpscaleJ;
        var upscaleK = grid3DSimplifier.UpscaleK;
        var stepsI = grid3DSimplifier.StepsI;
        var stepsJ = grid3DSimplifier.StepsJ;
        var stepsK = grid3DSimplifier.StepsK;

        // Start values are 1-based while array indices are 0-based, hence the - 1. With StartK 1
        // and UpscaleK 4, k = 0 gives begin 0 and mid (0 + 4 + 0) / 2 = 2, and k = 1 gives begin 4
        // and mid (0 + 8 + 4) / 2 = 6. With upscale 1 the mid equals the begin, so every cell is
        // kept.
        for (var k = 0; k < stepsK; ++k)
        {
            var orgKBegin = startK - 1 + k * upscaleK;
            var orgKMid = (startK - 1 + (k + 1) * upscaleK + orgKBegin) / 2;
            for (var j = 0; j < stepsJ; ++j)
            {
                var orgJBegin = startJ - 1 + j * upscaleJ;
                var orgJMid = (startJ - 1 + (j + 1) * upscaleJ + orgJBegin) / 2;
                for (var i = 0; i < stepsI; ++i)
                {
                    var orgIBegin = startI - 1 + i * upscaleI;
                    var orgIMid = (startI - 1 + (i + 1) * upscaleI + orgIBegin) / 2;
                    // The property array is indexed [k, j, i]. Start, steps and upscale must keep
                    // every mid inside the dimensions read above, or the index throws.
                    var v = values3d[orgKMid, orgJMid, orgIMid];
                    // Integer extremes and the property's own undefined value all collapse to the
                    // single -999 sentinel.
                    if (v == int.MaxValue || v == int.MinValue || v == undef)
                    {
                        v = undefValue;
                    }

                    list.Add(v);
                }
            }
        }

        // Deferred query, enumerated separately by Count, Min and Max. When nothing is valid the
        // int fields keep their prior values, which are zero for a fresh TransformData.
        var noUndef = list.Where(x => x != undefValue);
        data.ValidValues = noUndef.Count();
        if (data.ValidValues > 0)
        {
            data.MinInt = noUndef.Min();
            data.MaxInt = noUndef.Max();
        }

        return list.ToArray();
    }

    /// <summary>
    /// Same sampling and ordering as ToIntArray3D, for float values. Only NaN counts as undefined
    /// here, and it becomes -999.25.
    /// </summary>
    private float[] ToFloatArray3D(TransformData data, IGrid3DSimplifier? grid3DSimplifier)
    {
        AbstractValuesProperty prop = data.Property;
        DataObjectReference dataObject = prop.SupportingRepresentation;
        _ = ContentItemsReader.GetTypeFromContentTypeString(dataObject.ContentType);
        var undefValue = -999.25f;
        var gridIjk = _abstractObjectHelper.Get<obj_IjkGridRepresentation>(dataObject.UUID);
        var dim = _gridHelper!.ReadGridDimensions(gridIjk);
        float[,,] values3d = _propertyHelper!.ReadPropertyValuesFloat(prop, dim);
        var list = new List<float>();

        var startI = grid3DSimplifier!.StartI;
        var startJ = grid3DSimplifier.StartJ;
        var startK = grid3DSimplifier.StartK;
        var upscaleI = grid3DSimplifier.UpscaleI;
        var upscaleJ = grid3DSimplifier.UpscaleJ;
        var upscaleK = grid3DSimplifier.UpscaleK;
        var stepsI = grid3DSimplifier.StepsI;
        var stepsJ = grid3DSimplifier.StepsJ;
        var stepsK = grid3DSimplifier.StepsK;

        for (var k = 0; k < stepsK; ++k)
        {
            var orgKBegin = startK - 1 + k * upscaleK;
            var orgKMid = (startK - 1 + (k + 1) * upscaleK + orgKBegin) / 2;
            for (var j = 0; j < stepsJ; ++j)
            {
                var orgJBegin = startJ - 1 + j * upscaleJ;
                var orgJMid = (startJ - 1 + (j + 1) * upscaleJ + orgJBegin) / 2;
                for (var i = 0; i < stepsI; ++i)
                {
                    var orgIBegin = startI - 1 + i * upscaleI;
                    var orgIMid = (startI - 1 + (i + 1) * upscaleI + orgIBegin) / 2;
                    var v = values3d[orgKMid, orgJMid, orgIMid];
                    if (float.IsNaN(v))
                    {
                        v = undefValue;
                    }

                    list.Add(v);
                }
            }
        }

        // Values equal to the sentinel are left out of the count and min/max. A stored -999.25
        // that did not come from a NaN is excluded too.
        var noUndef = list.Where(x => Math.Abs(x - undefValue) > double.Epsilon);
        data.ValidValues = noUndef.Count();
        if (data.ValidValues > 0)
        {
            data.MinFloat = noUndef.Min();
            data.MaxFloat = noUndef.Max();
        }

        return list.ToArray();
    }

    /// <summary>
    /// 2D counterpart of Process3D, with the same yield order and TransformData chain but the
    /// surface simplifier in place of the 3D one. Time properties get only a start date.
    /// </summary>
    private IEnumerable<IRepositoryObjectBuilder> Process2D(AbstractValuesProperty property, IProcessingContext context)
    {
        ISurfaceSimplifier? simplifier = InitializeSimplifier2D(property);

        IRepositoryObjectBuilder entity = DomainTransformations.ToEntityBlob(property, "property", 1, e =>
        {
            if (_propertyHelper!.IsTimeProperty(property))
            {
                var date = _propertyHelper.GetDateTime(property);
                e.StartDate = date.ToString("O");
            }
            e.SetMetadata("template", GetTemplate(property));
            e.WriteSettings<SurfaceSimplifierSettings>(_serializer!, simplifier?.Settings);
        });

        yield return entity;

        IDataTransformation<AbstractValuesProperty> tprops = context.Data.Add(property);
        IDataTransformation<TransformData> tdata = tprops.Transform<AbstractValuesProperty, TransformData>(x => new TransformData(x));

        switch (property)
        {
            case obj_DiscreteProperty:
                IDataTransformation<int[]> discreteValues2D = tdata.Transform<TransformData, int[]>(x => ToIntArray2D(x, simplifier!));
                yield return discreteValues2D.AsBlob("int32-array");
                break;
            case obj_CategoricalProperty:
                IDataTransformation<int[]> catValues = tdata.Transform<TransformData, int[]>(x => ToIntArray2D(x, simplifier!));
                yield return catValues.AsBlob("int32-array");
                break;
            default:
                IDataTransformation<float[]> contValues = tdata.Transform<TransformData, float[]>(x => ToFloatArray2D(x, simplifier!));
                yield return contValues.AsBlob("float-array");
                break;
        }

        IDataTransformation<PropertyStatisticsT> stats = tdata.Transform<TransformData, PropertyStatisticsT>(ToPropertyStatisticsT);
        yield return stats.AsBlob("statistics");

        IDataTransformation<PropertyClassesT> pclasses = tdata.Transform<TransformData, PropertyClassesT>(ToPropertyClassesT);
        yield return pclasses.AsBlob("classes");
    }

    /// <summary>
    /// Finds the 2D grid behind the supporting representation and returns the surface simplifier
    /// registered under its id.
    /// </summary>
    private ISurfaceSimplifier? InitializeSimplifier2D(AbstractValuesProperty property)
    {
        DataObjectReference dataObject = property.SupportingRepresentation;
        var gridIjk = _abstractObjectHelper.Get<obj_Grid2dRepresentation>(dataObject.UUID);
        return _grid2dSimplifierService!.GetSimplifier(gridIjk.ToId());
    }

    private int[] ToIntArray2D(TransformData data, ISurfaceSimplifier? grid2dSimplifier)
    {
        AbstractValuesProperty prop = data.Property;
        DataObjectReference dataObject = prop.SupportingRepresentation;
        var undefValue = -999;
        var gridIjk = _abstractObjectHelper.Get<obj_Grid2dRepresentation>(dataObject.UUID);
        var dim = _grid2DHelper!.ReadGridDimensions(gridIjk);
        int[,] values2d = _propertyHelper!.ReadPropertyValuesInt(prop, dim);
        int undef = _propertyHelper!.ReadUndefValuesInt(prop);
        var list = new List<int>();

        var startI = grid2dSimplifier!.StartI;
        var startJ = grid2dSimplifier.StartJ;
        var upscaleI = grid2dSimplifier.UpscaleI;
        var upscaleJ = grid2dSimplifier.UpscaleJ;
        var stepsI = grid2dSimplifier.StepsI;
        var stepsJ = grid2dSimplifier.StepsJ;

        // Uses the same 1-based start and mid computation as in 3D. For example, StartI 2 and
        // UpscaleI 3 at i = 0 give begin 1 and mid (1 + 3 + 1) / 2 = 2 by integer division.
        for (var j = 0; j < stepsJ; ++j)
        {
            var orgJBegin = startJ - 1 + j * upscaleJ;
            var orgJMid = (startJ - 1 + (j + 1) * upscaleJ + orgJBegin) / 2;
            for (var i = 0; i < stepsI; ++i)
            {
                var orgIBegin = startI - 1 + i * upscaleI;
                var orgIMid = (startI - 1 + (i + 1) * upscaleI + orgIBegin) / 2;
                var v = values2d[orgIMid, orgJMid];
                if (v == int.MaxValue || v == int.MinValue || v == undef)
                {
                    v = undefValue;
                }

                list.Add(v);
            }
        }

        var noUndef = list.Where(x => x != undefValue);
        data.ValidValues = noUndef.Count();
        if (data.ValidValues > 0)
        {
            data.MinInt = noUndef.Min();
            data.MaxInt = noUndef.Max();
        }

        return list.ToArray();
    }

    /// <summary>
    /// Float counterpart of ToIntArray2D: NaN becomes -999.25. The filtered values are materialized
    /// once, so Count, Min and Max do not re-run the filter.
    /// </summary>
    private float[] ToFloatArray2D(TransformData data, ISurfaceSimplifier? grid2dSimplifier)
    {
        AbstractValuesProperty prop = data.Property;
        DataObjectReference dataObject = prop.SupportingRepresentation;
        var undefValue = -999.25f;
        var gridIjk = _abstractObjectHelper.Get<obj_Grid2dRepresentation>(dataObject.UUID);
        var dim = _grid2DHelper!.ReadGridDimensions(gridIjk);
        float[,] values2d = _propertyHelper!.ReadPropertyValuesFloat(prop, dim);
        var list = new List<float>();

        var startI = grid2dSimplifier!.StartI;
        var startJ = grid2dSimplifier.StartJ;
        var upscaleI = grid2dSimplifier.UpscaleI;
        var upscaleJ = grid2dSimplifier.UpscaleJ;
        var stepsI = grid2dSimplifier.StepsI;
        var stepsJ = grid2dSimplifier.StepsJ;

        for (var j = 0; j < stepsJ; ++j)
        {
            var orgJBegin = startJ - 1 + j * upscaleJ;
            var orgJMid = (startJ - 1 + (j + 1) * upscaleJ + orgJBegin) / 2;
            for (var i = 0; i < stepsI; ++i)
            {
                var orgIBegin = startI - 1 + i * upscaleI;
                var orgIMid = (startI - 1 + (i + 1) * upscaleI + orgIBegin) / 2;
                var v = values2d[orgIMid, orgJMid];
                if (float.IsNaN(v))
                {
                    v = undefValue;
                }

                list.Add(v);
            }
        }

        var noUndef = list.Where(x => Math.Abs(x - undefValue) > float.Epsilon).ToList();
        data.ValidValues = noUndef.Count;
        if (data.ValidValues > 0)
        {
            data.MinFloat = noUndef.Min();
            data.MaxFloat = noUndef.Max();
        }

        return list.ToArray();
    }

    /// <summary>
    /// Path for triangulated-set representations. It uses no simplifier and writes no settings, and
    /// its values are taken as read rather than sampled.
    /// </summary>
    private IEnumerable<IRepositoryObjectBuilder> Process1D(AbstractValuesProperty property, IProcessingContext context)
    {
        IRepositoryObjectBuilder entity = DomainTransformations.ToEntityBlob(property, "property", 1, e =>
        {
            if (_propertyHelper!.IsTimeProperty(property))
            {
                var date = _propertyHelper.GetDateTime(property);
                e.StartDate = date.ToString("O");
            }
            e.SetMetadata("template", GetTemplate(property));
        });

        yield return entity;

        IDataTransformation<AbstractValuesProperty> tprops = context.Data.Add(property);
        IDataTransformation<TransformData> tdata = tprops.Transform<AbstractValuesProperty, TransformData>(x => new TransformData(x));

        switch (property)
        {
            case obj_DiscreteProperty:
                IDataTransformation<int[]> discreteValues = tdata.Transform<TransformData, int[]>(ToIntArray1D);
                yield return discreteValues.AsBlob("int32-array");
                break;
            case obj_CategoricalProperty:
                IDataTransformation<int[]> catValues = tdata.Transform<TransformData, int[]>(ToIntArray1D);
                yield return catValues.AsBlob("int32-array");
                break;
            default:
                IDataTransformation<float[]> contValues = tdata.Transform<TransformData, float[]>(ToFloatArray1D);
                yield return contValues.AsBlob("float-array");
                break;
        }

        // Statistics and classes again read what the value conversion stored in the shared
        // TransformData.
        IDataTransformation<PropertyStatisticsT> stats = tdata.Transform<TransformData, PropertyStatisticsT>(ToPropertyStatisticsT);
        yield return stats.AsBlob("statistics");

        IDataTransformation<PropertyClassesT> pclasses = tdata.Transform<TransformData, PropertyClassesT>(ToPropertyClassesT);
        yield return pclasses.AsBlob("classes");
    }

    /// <summary>
    /// Takes the first row of the integer values read for the property and rewrites int.MaxValue
    /// and int.MinValue to -999 in that array.
    /// </summary>
    private int[] ToIntArray1D(TransformData data)
    {
        AbstractValuesProperty prop = data.Property;
        DataObjectReference dataObject = prop.SupportingRepresentation;
        var undefValue = -999;
        _ = _abstractObjectHelper.Get<obj_TriangulatedSetRepresentation>(dataObject.UUID);
        int[] values1d = _propertyHelper!.ReadPropertyValuesInt(prop)[0];
        for (var i = 0; i < values1d.Length; ++i)
        {
            var v = values1d[i];
            if (v is int.MaxValue or int.MinValue)
            {
                values1d[i] = undefValue;
            }
        }

        var noUndef = values1d.Where(x => x != undefValue);
        data.ValidValues = noUndef.Count();
        if (data.ValidValues > 0)
        {
            data.MinInt = noUndef.Min();
            data.MaxInt = noUndef.Max();
        }

        // Returns a copy of the rewritten array. The count, min and max above come only from
        // values other than -999.
        return values1d.ToArray();
    }

    /// <summary>
    /// Takes the first row of the float values and replaces NaN with -999.25 in place. It then
    /// records the valid count and range and returns a copy.
    /// </summary>
    private float[] ToFloatArray1D(TransformData data)
    {
        AbstractValuesProperty prop = data.Property;
        const float undefValue = -999.25f;
        float[] values1d = _propertyHelper!.ReadPropertyValuesFloat(prop)[0];
        for (var i = 0; i < values1d.Length; ++i)
        {
            if (float.IsNaN(values1d[i]))
            {
                values1d[i] = undefValue;
            }
        }

        List<float> noUndef = values1d.Where(x => Math.Abs(x - undefValue) > float.Epsilon).ToList();
        data.ValidValues = noUndef.Count;
        if (data.ValidValues > 0)
        {
            data.MinFloat = noUndef.Min();
            data.MaxFloat = noUndef.Max();
        }

        return values1d.ToArray();
    }
}
