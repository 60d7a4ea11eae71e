// RESQML 2.0.1 properties, property kinds, property sets and lookups.
namespace resqml.v201 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class PatchOfValues {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string RepresentationPatchIndex { get; set; }

        /// <remarks/>
        public AbstractValueArray Values { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class PatchOfPoints {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string RepresentationPatchIndex { get; set; }

        /// <remarks/>
        public AbstractPoint3dArray Points { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class PropertyKindFacet {
        /// <remarks/>
        public Facet Facet { get; set; }

        /// <remarks/>
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StandardPropertyKind))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocalPropertyKind))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractPropertyKind {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class StandardPropertyKind : AbstractPropertyKind {
        /// <remarks/>
        public ResqmlPropertyKind Kind { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class LocalPropertyKind : AbstractPropertyKind {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LocalPropertyKind")]
        public DataObjectReference LocalPropertyKind1 { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("PropertyKind", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_PropertyKind : AbstractResqmlDataObject {
        /// <remarks/>
        public string NamingSystem { get; set; }

        /// <remarks/>
        public bool IsAbstract { get; set; }

        /// <remarks/>
        public ResqmlUom RepresentativeUom { get; set; }

        /// <remarks/>
        public AbstractPropertyKind ParentPropertyKind { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_ContinuousPropertySeries))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("ContinuousProperty", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_ContinuousProperty : AbstractValuesProperty {
        /// <remarks/>
        public ResqmlUom UOM { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MinimumValue")]
        public double[] MinimumValue { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MaximumValue")]
        public double[] MaximumValue { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("ContinuousPropertySeries", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_ContinuousPropertySeries : obj_ContinuousProperty {
        /// <remarks/>
        public TimeIndices SeriesTimeIndices { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_DiscretePropertySeries))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("DiscreteProperty", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_DiscreteProperty : AbstractValuesProperty {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MinimumValue")]
        public long[] MinimumValue { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MaximumValue")]
        public long[] MaximumValue { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("DiscretePropertySeries", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_DiscretePropertySeries : obj_DiscreteProperty {
        /// <remarks/>
        public TimeIndices SeriesTimeIndices { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("CategoricalPropertySeries", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_CategoricalPropertySeries : obj_CategoricalProperty {
        /// <remarks/>
        public TimeIndices SeriesTimeIndices { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_CommentPropertySeries))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("CommentProperty", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_CommentProperty : AbstractValuesProperty {
        /// <remarks/>
        public string Language { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("CommentPropertySeries", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_CommentPropertySeries : obj_CommentProperty {
        /// <remarks/>
        public TimeIndices SeriesTimeIndices { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("PointsProperty", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_PointsProperty : AbstractProperty {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PointsForPatch")]
        public PatchOfPoints[] PointsForPatch { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("PropertySet", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_PropertySet : AbstractResqmlDataObject {
        /// <remarks/>
        public bool HasMultipleRealizations { get; set; }

        /// <remarks/>
        public bool HasSinglePropertyKind { get; set; }

        /// <remarks/>
        public TimeSetKind TimeSetKind { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ParentSet")]
        public DataObjectReference[] ParentSet { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Properties")]
        public DataObjectReference[] Properties { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_StringTableLookup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_DoubleTableLookup))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractPropertyLookup : AbstractResqmlDataObject {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("StringTableLookup", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_StringTableLookup : AbstractPropertyLookup {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public StringLookup[] Value { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class StringLookup {
        /// <remarks/>
        public long Key { get; set; }

        /// <remarks/>
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("DoubleTableLookup", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_DoubleTableLookup : AbstractPropertyLookup {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public DoubleLookup[] Value { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class DoubleLookup {
        /// <remarks/>
        public double Key { get; set; }

        /// <remarks/>
        public double Value { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum TimeSetKind {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("single time")]
        singletime,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equivalent times")]
        equivalenttimes,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not a time set")]
        notatimeset,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("single time series")]
        singletimeseries,
    }
}
