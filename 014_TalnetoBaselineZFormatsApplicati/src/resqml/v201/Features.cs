// RESQML 2.0.1 features: technical, seismic survey and geologic features.
namespace resqml.v201 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractTechnicalFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_StreamlinesFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractSeismicSurveyFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_SeismicLatticeFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_SeismicLineFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_SeismicLineSetFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeismicLatticeSetFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_WellboreFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_FrontierFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractGeologicFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_OrganizationFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_BoundaryFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_TectonicBoundaryFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_GeneticBoundaryFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_FluidBoundaryFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_GeologicUnitFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_GeobodyFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_StratigraphicUnitFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_RockFluidUnitFeature))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractFeature : AbstractResqmlDataObject {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_StreamlinesFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractSeismicSurveyFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_SeismicLatticeFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_SeismicLineFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_SeismicLineSetFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeismicLatticeSetFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_WellboreFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_FrontierFeature))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractTechnicalFeature : AbstractFeature {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("StreamlinesFeature", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_StreamlinesFeature : AbstractTechnicalFeature {
        /// <remarks/>
        public TimeIndex TimeIndex { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_SeismicLatticeFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_SeismicLineFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_SeismicLineSetFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeismicLatticeSetFeature))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractSeismicSurveyFeature : AbstractTechnicalFeature {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("SeismicLatticeFeature", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_SeismicLatticeFeature : AbstractSeismicSurveyFeature {
        /// <remarks/>
        public long CrosslineCount { get; set; }

        /// <remarks/>
        public long CrosslineIndexIncrement { get; set; }

        /// <remarks/>
        public long FirstCrosslineIndex { get; set; }

        /// <remarks/>
        public long FirstInlineIndex { get; set; }

        /// <remarks/>
        public long InlineCount { get; set; }

        /// <remarks/>
        public long InlineIndexIncrement { get; set; }

        /// <remarks/>
        public DataObjectReference IsPartOf { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("SeismicLineFeature", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_SeismicLineFeature : AbstractSeismicSurveyFeature {
        /// <remarks/>
        public long FirstTraceIndex { get; set; }

        /// <remarks/>
        public long TraceCount { get; set; }

        /// <remarks/>
        public long TraceIndexIncrement { get; set; }

        /// <remarks/>
        public DataObjectReference IsPartOf { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("SeismicLineSetFeature", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_SeismicLineSetFeature : AbstractSeismicSurveyFeature {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("SeismicLatticeSetFeature", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class SeismicLatticeSetFeature : AbstractSeismicSurveyFeature {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("WellboreFeature", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_WellboreFeature : AbstractTechnicalFeature {
        /// <remarks/>
        public WitsmlWellboreReference WitsmlWellbore { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class WitsmlWellboreReference {
        /// <remarks/>
        public DataObjectReference WitsmlWellbore { get; set; }

        /// <remarks/>
        public DataObjectReference WitsmlWell { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("FrontierFeature", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_FrontierFeature : AbstractTechnicalFeature {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_OrganizationFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_BoundaryFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_TectonicBoundaryFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_GeneticBoundaryFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_FluidBoundaryFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_GeologicUnitFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_GeobodyFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_StratigraphicUnitFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_RockFluidUnitFeature))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractGeologicFeature : AbstractFeature {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("OrganizationFeature", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_OrganizationFeature : AbstractGeologicFeature {
        /// <remarks/>
        public OrganizationKind OrganizationKind { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_TectonicBoundaryFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_GeneticBoundaryFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_FluidBoundaryFeature))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("BoundaryFeature", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_BoundaryFeature : AbstractGeologicFeature {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("TectonicBoundaryFeature", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_TectonicBoundaryFeature : obj_BoundaryFeature {
        /// <remarks/>
        public TectonicBoundaryKind TectonicBoundaryKind { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("GeneticBoundaryFeature", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_GeneticBoundaryFeature : obj_BoundaryFeature {
        /// <remarks/>
        public GeneticBoundaryKind GeneticBoundaryKind { get; set; }

        /// <remarks/>
        public Timestamp AbsoluteAge { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("FluidBoundaryFeature", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_FluidBoundaryFeature : obj_BoundaryFeature {
        /// <remarks/>
        public FluidContact FluidContact { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_GeobodyFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_StratigraphicUnitFeature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_RockFluidUnitFeature))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("GeologicUnitFeature", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_GeologicUnitFeature : AbstractGeologicFeature {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("GeobodyFeature", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_GeobodyFeature : obj_GeologicUnitFeature {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("StratigraphicUnitFeature", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_StratigraphicUnitFeature : obj_GeologicUnitFeature {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("RockFluidUnitFeature", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_RockFluidUnitFeature : obj_GeologicUnitFeature {
        /// <remarks/>
        public Phase Phase { get; set; }

        /// <remarks/>
        public DataObjectReference FluidBoundaryTop { get; set; }

        /// <remarks/>
        public DataObjectReference FluidBoundaryBottom { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum TectonicBoundaryKind {
        /// <remarks/>
        fault,

        /// <remarks/>
        fracture,
    }
}
