// RESQML 2.0.1 (namespace resqmlv2) shared types: metadata pairs, points, time indices, time series,
// patches, local 3D CRSs, activities and wellbore markers. Written from the public schema's element names.
namespace resqml.v201 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class NameValuePair {
        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class Point3d {
        /// <remarks/>
        public double Coordinate1 { get; set; }

        /// <remarks/>
        public double Coordinate2 { get; set; }

        /// <remarks/>
        public double Coordinate3 { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class ThreePoint3d {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Point3d")]
        public Point3d[] Point3d { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class TimeIndex {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Index { get; set; }

        /// <remarks/>
        public DataObjectReference TimeSeries { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class TimeIndices {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TimeIndexCount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TimeIndexStart { get; set; }

        /// <remarks/>
        public AbstractIntegerArray SimulatorTimeStep { get; set; }

        /// <remarks/>
        public bool UseInterval { get; set; }

        /// <remarks/>
        public DataObjectReference TimeSeries { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class Timestamp {
        /// <remarks/>
        public System.DateTime DateTime { get; set; }

        /// <remarks/>
        public long YearOffset { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool YearOffsetSpecified { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class TimeSeriesParentage {
        /// <remarks/>
        public bool HasOverlap { get; set; }

        /// <remarks/>
        public TimeIndex ParentTimeIndex { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("TimeSeries", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_TimeSeries : AbstractResqmlDataObject {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Time")]
        public Timestamp[] Time { get; set; }

        /// <remarks/>
        public TimeSeriesParentage TimeSeriesParentage { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class TimeInterval {
        /// <remarks/>
        public DataObjectReference ChronoBottom { get; set; }

        /// <remarks/>
        public DataObjectReference ChronoTop { get; set; }
    }

    /// <summary>
    /// A numbered part of a representation; the indices of properties and sub-representations name it.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SplitNodePatch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Grid2dPatch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrianglePatch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PolylineSetPatch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NodePatch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubRepresentationPatch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TruncationCellPatch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpGridColumnLayerGridPatch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpGridUnstructuredGridPatch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactPatch))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class Patch {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PatchIndex { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_LocalDepth3dCrs))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_LocalTime3dCrs))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractLocal3dCrs : AbstractResqmlDataObject {
        /// <remarks/>
        public double YOffset { get; set; }

        /// <remarks/>
        public double ZOffset { get; set; }

        /// <remarks/>
        public PlaneAngleMeasure ArealRotation { get; set; }

        /// <remarks/>
        public AxisOrder2d ProjectedAxisOrder { get; set; }

        /// <remarks/>
        public LengthUom ProjectedUom { get; set; }

        /// <remarks/>
        public LengthUom VerticalUom { get; set; }

        /// <remarks/>
        public double XOffset { get; set; }

        /// <remarks/>
        public bool ZIncreasingDownward { get; set; }

        /// <remarks/>
        public AbstractVerticalCrs VerticalCrs { get; set; }

        /// <remarks/>
        public AbstractProjectedCrs ProjectedCrs { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("LocalDepth3dCrs", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_LocalDepth3dCrs : AbstractLocal3dCrs {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("LocalTime3dCrs", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_LocalTime3dCrs : AbstractLocal3dCrs {
        /// <remarks/>
        public TimeUom TimeUom { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataObjectParameter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DoubleQuantityParameter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerQuantityParameter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringParameter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeIndexParameter))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractActivityParameter {
        /// <remarks/>
        public string Title { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Index { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class DataObjectParameter : AbstractActivityParameter {
        /// <remarks/>
        public DataObjectReference DataObject { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class DoubleQuantityParameter : AbstractActivityParameter {
        /// <remarks/>
        public double Value { get; set; }

        /// <remarks/>
        public ResqmlUom Uom { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class IntegerQuantityParameter : AbstractActivityParameter {
        /// <remarks/>
        public long Value { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class StringParameter : AbstractActivityParameter {
        /// <remarks/>
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class TimeIndexParameter : AbstractActivityParameter {
        /// <remarks/>
        public TimeIndex TimeIndex { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class ParameterTemplate {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AllowedKind")]
        public ParameterKind[] AllowedKind { get; set; }

        /// <remarks/>
        public bool IsInput { get; set; }

        /// <remarks/>
        public bool IsOutput { get; set; }

        /// <remarks/>
        public string Title { get; set; }

        /// <remarks/>
        public long MinOccurs { get; set; }

        /// <remarks/>
        public long MaxOccurs { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KeyConstraint")]
        public string[] KeyConstraint { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DataObjectContentType")]
        public string[] DataObjectContentType { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class WellboreMarker : AbstractResqmlDataObject {
        /// <remarks/>
        public FluidContact FluidContact { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FluidContactSpecified { get; set; }

        /// <remarks/>
        public FluidMarker FluidMarker { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FluidMarkerSpecified { get; set; }

        /// <remarks/>
        public GeologicBoundaryKind GeologicBoundaryKind { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GeologicBoundaryKindSpecified { get; set; }

        /// <remarks/>
        public DataObjectReference WitsmlFormationMarker { get; set; }
    }
}
