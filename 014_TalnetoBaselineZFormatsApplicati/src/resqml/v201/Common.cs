// Energistics common 2.0 (namespace commonv2) base types for the RESQML 2.0.1 parts of an EPC package:
// the object base, citation, references to other parts and to HDF5 datasets, and the CRS pieces.
// Written from the public schema's element names for XmlSerializer.
namespace resqml.v201 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractCitedDataObject))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/commonv2")]
    public abstract partial class AbstractObject {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Aliases")]
        public ObjectAlias[] Aliases { get; set; }

        /// <remarks/>
        public Citation Citation { get; set; }

        /// <remarks/>
        public CustomData CustomData { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemaVersion { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuid { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string objectVersion { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/commonv2")]
    public partial class Citation {
        /// <remarks/>
        public string Title { get; set; }

        /// <remarks/>
        public string Originator { get; set; }

        /// <remarks/>
        public System.DateTime Creation { get; set; }

        /// <remarks/>
        public string Format { get; set; }

        /// <remarks/>
        public string Editor { get; set; }

        /// <remarks/>
        public System.DateTime LastUpdate { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUpdateSpecified { get; set; }

        /// <remarks/>
        public string VersionString { get; set; }

        /// <remarks/>
        public string Description { get; set; }

        /// <remarks/>
        public string DescriptiveKeywords { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/commonv2")]
    public partial class DataObjectReference {
        /// <remarks/>
        public string ContentType { get; set; }

        /// <remarks/>
        public string Title { get; set; }

        /// <remarks/>
        public string UUID { get; set; }

        /// <remarks/>
        public string UuidAuthority { get; set; }

        /// <remarks/>
        public string VersionString { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/commonv2")]
    public partial class Hdf5Dataset {
        /// <remarks/>
        public string PathInHdfFile { get; set; }

        /// <remarks/>
        public DataObjectReference HdfProxy { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/commonv2")]
    public partial class PlaneAngleMeasure {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PlaneAngleUom uom { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public double Value { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/commonv2")]
    public partial class LengthMeasure {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LengthUom uom { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public double Value { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/commonv2")]
    public partial class AuthorityQualifiedName {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string authority { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectedUnknownCrs))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectedLocalAuthorityCrs))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectedCrsEpsgCode))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/commonv2")]
    public abstract partial class AbstractProjectedCrs {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/commonv2")]
    public partial class ProjectedUnknownCrs : AbstractProjectedCrs {
        /// <remarks/>
        public string Unknown { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/commonv2")]
    public partial class ProjectedLocalAuthorityCrs : AbstractProjectedCrs {
        /// <remarks/>
        public AuthorityQualifiedName LocalAuthorityCrsName { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VerticalCrsEpsgCode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VerticalUnknownCrs))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VerticalLocalAuthorityCrs))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/commonv2")]
    public abstract partial class AbstractVerticalCrs {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/commonv2")]
    public partial class VerticalCrsEpsgCode : AbstractVerticalCrs {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string EpsgCode { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/commonv2")]
    public partial class VerticalUnknownCrs : AbstractVerticalCrs {
        /// <remarks/>
        public string Unknown { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/commonv2")]
    public partial class VerticalLocalAuthorityCrs : AbstractVerticalCrs {
        /// <remarks/>
        public AuthorityQualifiedName LocalAuthorityCrsName { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/commonv2")]
    public partial class VerticalCrs : AbstractCitedDataObject {
        /// <remarks/>
        public VerticalDirection Direction { get; set; }

        /// <remarks/>
        public AbstractVerticalCrs AbstractVerticalCrs { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LengthUom uom { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uomSpecified { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/commonv2")]
    public enum AxisOrder2d {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("easting northing")]
        eastingnorthing,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("northing easting")]
        northingeasting,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("westing southing")]
        westingsouthing,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("southing westing")]
        southingwesting,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("northing westing")]
        northingwesting,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("westing northing")]
        westingnorthing,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/commonv2")]
    public enum VerticalDirection {
        /// <remarks/>
        up,

        /// <remarks/>
        down,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/commonv2")]
    public enum TimeUom {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1/2 ms")]
        Item12ms,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("100 ka")]
        Item100ka,

        /// <remarks/>
        a,

        /// <remarks/>
        cs,

        /// <remarks/>
        d,

        /// <remarks/>
        ds,

        /// <remarks/>
        Ga,

        /// <remarks/>
        h,

        /// <remarks/>
        hs,

        /// <remarks/>
        ka,

        /// <remarks/>
        Ma,

        /// <remarks/>
        min,

        /// <remarks/>
        ms,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ms/2")]
        ms2,

        /// <remarks/>
        ns,

        /// <remarks/>
        ps,

        /// <remarks/>
        s,

        /// <remarks/>
        us,

        /// <remarks/>
        wk,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("a[t]")]
        at,
    }
}
