// RESQML 2.0.1 grid parts: stratigraphic and fluid units, K gaps, parent windows, truncations,
// unstructured grids, local grid sets, grid connections and framework contacts.
namespace resqml.v201 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class CellFluidPhaseUnits {
        /// <remarks/>
        public AbstractIntegerArray PhaseUnitIndices { get; set; }

        /// <remarks/>
        public DataObjectReference FluidOrganization { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class CellStratigraphicUnits {
        /// <remarks/>
        public AbstractIntegerArray UnitIndices { get; set; }

        /// <remarks/>
        public DataObjectReference StratigraphicOrganization { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class IntervalStratigraphicUnits {
        /// <remarks/>
        public AbstractIntegerArray UnitIndices { get; set; }

        /// <remarks/>
        public DataObjectReference StratigraphicOrganization { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class KGaps {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Count { get; set; }

        /// <remarks/>
        public AbstractBooleanArray GapAfterLayer { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CellParentWindow))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ColumnLayerParentWindow))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IjkParentWindow))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractParentWindow {
        /// <remarks/>
        public DataObjectReference ParentGridRepresentation { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class CellParentWindow : AbstractParentWindow {
        /// <remarks/>
        public AbstractIntegerArray CellIndices { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class ColumnLayerParentWindow : AbstractParentWindow {
        /// <remarks/>
        public AbstractIntegerArray ColumnIndices { get; set; }

        /// <remarks/>
        public Regrid KRegrid { get; set; }

        /// <remarks/>
        public AbstractIntegerArray OmitParentCells { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class IjkParentWindow : AbstractParentWindow {
        /// <remarks/>
        public Regrid IRegrid { get; set; }

        /// <remarks/>
        public Regrid JRegrid { get; set; }

        /// <remarks/>
        public Regrid KRegrid { get; set; }

        /// <remarks/>
        public AbstractIntegerArray OmitParentCells { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class Regrid {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string InitialIndexOnParentGrid { get; set; }

        /// <remarks/>
        public Intervals Intervals { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class Intervals {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string IntervalCount { get; set; }

        /// <remarks/>
        public AbstractIntegerArray ParentCountPerInterval { get; set; }

        /// <remarks/>
        public AbstractIntegerArray ChildCountPerInterval { get; set; }

        /// <remarks/>
        public AbstractDoubleArray ChildCellWeights { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class TruncationCellPatch : Patch {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TruncationNodeCount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TruncationFaceCount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TruncationCellCount { get; set; }

        /// <remarks/>
        public AbstractIntegerArray ParentCellIndices { get; set; }

        /// <remarks/>
        public ResqmlJaggedArray LocalFacesPerCell { get; set; }

        /// <remarks/>
        public ResqmlJaggedArray NodesPerTruncationFace { get; set; }

        /// <remarks/>
        public ResqmlJaggedArray TruncationFacesPerCell { get; set; }

        /// <remarks/>
        public AbstractBooleanArray TruncationFaceIsRightHanded { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class GpGridColumnLayerGrid {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Nk { get; set; }

        /// <remarks/>
        public KGaps KGaps { get; set; }

        /// <remarks/>
        public IntervalStratigraphicUnits IntervalStratigraphicUnits { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ColumnLayerGridPatch")]
        public GpGridColumnLayerGridPatch[] ColumnLayerGridPatch { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class GpGridColumnLayerGridPatch : Patch {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ColumnCount { get; set; }

        /// <remarks/>
        public UnstructuredColumnLayerGridGeometry Geometry { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class GpGridUnstructuredGridPatch : Patch {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string CellCount { get; set; }

        /// <remarks/>
        public UnstructuredGridGeometry Geometry { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("UnstructuredGridRepresentation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_UnstructuredGridRepresentation : AbstractGridRepresentation {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string CellCount { get; set; }

        /// <remarks/>
        public UnstructuredGridGeometry Geometry { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("LocalGridSet", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_LocalGridSet : AbstractResqmlDataObject {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChildGrid")]
        public DataObjectReference[] ChildGrid { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class ConnectionInterpretations {
        /// <remarks/>
        public ResqmlJaggedArray InterpretationIndices { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FeatureInterpretation")]
        public DataObjectReference[] FeatureInterpretation { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class ContactIdentity {
        /// <remarks/>
        public IdentityKind IdentityKind { get; set; }

        /// <remarks/>
        public AbstractIntegerArray ListOfContactRepresentations { get; set; }

        /// <remarks/>
        public AbstractIntegerArray ListOfIdenticalNodes { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SealedContactRepresentationPart))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NonSealedContactRepresentationPart))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractContactRepresentationPart {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Index { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class SealedContactRepresentationPart : AbstractContactRepresentationPart {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Patches")]
        public ContactPatch[] Patches { get; set; }

        /// <remarks/>
        public IdentityKind IdentityKind { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdentityKindSpecified { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class NonSealedContactRepresentationPart : AbstractContactRepresentationPart {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Patches")]
        public ContactPatch[] Patches { get; set; }

        /// <remarks/>
        public AbstractGeometry Geometry { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class ContactPatch : Patch {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string RepresentationIndex { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Count { get; set; }

        /// <remarks/>
        public AbstractIntegerArray SupportingRepresentationNodes { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class VolumeShell {
        /// <remarks/>
        public string ShellUid { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MacroFaces")]
        public OrientedMacroFace[] MacroFaces { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class VolumeRegion {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PatchIndex { get; set; }

        /// <remarks/>
        public VolumeShell ExternalShell { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InternalShells")]
        public VolumeShell[] InternalShells { get; set; }

        /// <remarks/>
        public DataObjectReference Represents { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class OrientedMacroFace {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string RepresentationIndex { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PatchIndexOfRepresentation { get; set; }

        /// <remarks/>
        public bool SideIsPlus { get; set; }
    }
}
