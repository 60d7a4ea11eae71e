// RESQML 2.0.1 feature interpretations and organizations.
namespace resqml.v201 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_GeologicUnitInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_StratigraphicUnitInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_GeobodyInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_RockFluidUnitInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_EarthModelInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_BoundaryFeatureInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_HorizonInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_FaultInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_GeobodyBoundaryInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_WellboreInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_GenericFeatureInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractOrganizationInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractStratigraphicOrganizationInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_StratigraphicOccurrenceInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_StratigraphicColumnRankInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_StructuralOrganizationInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_RockFluidOrganizationInterpretation))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractFeatureInterpretation : AbstractResqmlDataObject {
        /// <remarks/>
        public Domain Domain { get; set; }

        /// <remarks/>
        public DataObjectReference InterpretedFeature { get; set; }

        /// <remarks/>
        public TimeInterval HasOccuredDuring { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_StratigraphicUnitInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_GeobodyInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_RockFluidUnitInterpretation))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("GeologicUnitInterpretation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_GeologicUnitInterpretation : AbstractFeatureInterpretation {
        /// <remarks/>
        public GeologicUnitComposition GeologicUnitComposition { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GeologicUnitCompositionSpecified { get; set; }

        /// <remarks/>
        public GeologicUnitMaterialImplacement GeologicUnitMaterialImplacement { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GeologicUnitMaterialImplacementSpecified { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("StratigraphicUnitInterpretation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_StratigraphicUnitInterpretation : obj_GeologicUnitInterpretation {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("GeobodyInterpretation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_GeobodyInterpretation : obj_GeologicUnitInterpretation {
        /// <remarks/>
        public Geobody3dShape Geobody3dShape { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Geobody3dShapeSpecified { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("RockFluidUnitInterpretation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_RockFluidUnitInterpretation : obj_GeologicUnitInterpretation {
        /// <remarks/>
        public Phase Phase { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhaseSpecified { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("EarthModelInterpretation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_EarthModelInterpretation : AbstractFeatureInterpretation {
        /// <remarks/>
        public DataObjectReference StructuralOrganization { get; set; }

        /// <remarks/>
        public DataObjectReference StratigraphicColumn { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StratigraphicOccurrences")]
        public DataObjectReference[] StratigraphicOccurrences { get; set; }

        /// <remarks/>
        public DataObjectReference Fluid { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_HorizonInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_FaultInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_GeobodyBoundaryInterpretation))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("BoundaryFeatureInterpretation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_BoundaryFeatureInterpretation : AbstractFeatureInterpretation {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("HorizonInterpretation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_HorizonInterpretation : obj_BoundaryFeatureInterpretation {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("FaultInterpretation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_FaultInterpretation : obj_BoundaryFeatureInterpretation {
        /// <remarks/>
        public bool IsListric { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsListricSpecified { get; set; }

        /// <remarks/>
        public LengthMeasure MaximumThrow { get; set; }

        /// <remarks/>
        public PlaneAngleMeasure MeanAzimuth { get; set; }

        /// <remarks/>
        public PlaneAngleMeasure MeanDip { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("GeobodyBoundaryInterpretation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_GeobodyBoundaryInterpretation : obj_BoundaryFeatureInterpretation {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("WellboreInterpretation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_WellboreInterpretation : AbstractFeatureInterpretation {
        /// <remarks/>
        public bool IsDrilled { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("GenericFeatureInterpretation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_GenericFeatureInterpretation : AbstractFeatureInterpretation {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractStratigraphicOrganizationInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_StratigraphicOccurrenceInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_StratigraphicColumnRankInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_StructuralOrganizationInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_RockFluidOrganizationInterpretation))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractOrganizationInterpretation : AbstractFeatureInterpretation {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_StratigraphicOccurrenceInterpretation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_StratigraphicColumnRankInterpretation))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractStratigraphicOrganizationInterpretation : AbstractOrganizationInterpretation {
        /// <remarks/>
        public OrderingCriteria OrderingCriteria { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("StratigraphicOccurrenceInterpretation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_StratigraphicOccurrenceInterpretation : AbstractStratigraphicOrganizationInterpretation {
        /// <remarks/>
        public DataObjectReference IsOccurrenceOf { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("StratigraphicColumnRankInterpretation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_StratigraphicColumnRankInterpretation : AbstractStratigraphicOrganizationInterpretation {
        /// <remarks/>
        public long Index { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StratigraphicUnits")]
        public StratigraphicUnitInterpretationIndex[] StratigraphicUnits { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class StratigraphicUnitInterpretationIndex {
        /// <remarks/>
        public long Index { get; set; }

        /// <remarks/>
        public DataObjectReference Unit { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("StructuralOrganizationInterpretation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_StructuralOrganizationInterpretation : AbstractOrganizationInterpretation {
        /// <remarks/>
        public OrderingCriteria OrderingCriteria { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Faults")]
        public DataObjectReference[] Faults { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Horizons")]
        public HorizonInterpretationIndex[] Horizons { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Sides")]
        public DataObjectReference[] Sides { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TopFrontier")]
        public DataObjectReference[] TopFrontier { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BottomFrontier")]
        public DataObjectReference[] BottomFrontier { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class HorizonInterpretationIndex {
        /// <remarks/>
        public long Index { get; set; }

        /// <remarks/>
        public long StratigraphicRank { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StratigraphicRankSpecified { get; set; }

        /// <remarks/>
        public DataObjectReference Horizon { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("RockFluidOrganizationInterpretation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_RockFluidOrganizationInterpretation : AbstractOrganizationInterpretation {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("StratigraphicColumn", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_StratigraphicColumn : AbstractResqmlDataObject {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Ranks")]
        public DataObjectReference[] Ranks { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("GlobalChronostratigraphicColumn", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_GlobalChronostratigraphicColumn : AbstractResqmlDataObject {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChronostratigraphicColumn")]
        public DataObjectReference[] ChronostratigraphicColumn { get; set; }
    }
}
