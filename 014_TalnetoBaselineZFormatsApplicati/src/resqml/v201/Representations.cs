// RESQML 2.0.1 representations: surfaces, polylines, point sets, streamlines and their parts.
namespace resqml.v201 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractSurfaceRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_Grid2dRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_Grid2dSetRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_TriangulatedSetRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_PlaneSetRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_PolylineRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_PolylineSetRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_PointSetRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_StreamlinesRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_UnstructuredGridRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractGridRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractColumnLayerGridRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractTruncatedColumnLayerGridRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_IjkGridRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_UnstructuredColumnLayerGridRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_TruncatedIjkGridRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_TruncatedUnstructuredColumnLayerGridRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_GpGridRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_RepresentationSetRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_SealedVolumeFrameworkRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractSurfaceFrameworkRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_SealedSurfaceFrameworkRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_NonSealedSurfaceFrameworkRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_GridConnectionSetRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_SubRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_RedefinedGeometryRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_WellboreTrajectoryRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_WellboreFrameRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_WellboreMarkerFrameRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_BlockedWellboreRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_DeviationSurveyRepresentation))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractRepresentation : AbstractResqmlDataObject {
        /// <remarks/>
        public DataObjectReference RepresentedInterpretation { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_Grid2dRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_Grid2dSetRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_TriangulatedSetRepresentation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_PlaneSetRepresentation))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractSurfaceRepresentation : AbstractRepresentation {
        /// <remarks/>
        public SurfaceRole SurfaceRole { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("Grid2dRepresentation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_Grid2dRepresentation : AbstractSurfaceRepresentation {
        /// <remarks/>
        public Grid2dPatch Grid2dPatch { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("Grid2dSetRepresentation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_Grid2dSetRepresentation : AbstractSurfaceRepresentation {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Grid2dPatch")]
        public Grid2dPatch[] Grid2dPatch { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class Grid2dPatch : Patch {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string FastestAxisCount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string SlowestAxisCount { get; set; }

        /// <remarks/>
        public PointGeometry Geometry { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("TriangulatedSetRepresentation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_TriangulatedSetRepresentation : AbstractSurfaceRepresentation {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TrianglePatch")]
        public TrianglePatch[] TrianglePatch { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class TrianglePatch : Patch {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Count { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NodeCount { get; set; }

        /// <remarks/>
        public AbstractIntegerArray Triangles { get; set; }

        /// <remarks/>
        public PointGeometry Geometry { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("PlaneSetRepresentation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_PlaneSetRepresentation : AbstractSurfaceRepresentation {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Planes")]
        public AbstractPlaneGeometry[] Planes { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("PolylineRepresentation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_PolylineRepresentation : AbstractRepresentation {
        /// <remarks/>
        public LineRole LineRole { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LineRoleSpecified { get; set; }

        /// <remarks/>
        public NodePatch NodePatch { get; set; }

        /// <remarks/>
        public bool IsClosed { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("PolylineSetRepresentation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_PolylineSetRepresentation : AbstractRepresentation {
        /// <remarks/>
        public LineRole LineRole { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LineRoleSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LinePatch")]
        public PolylineSetPatch[] LinePatch { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class PolylineSetPatch : Patch {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string IntervalCount { get; set; }

        /// <remarks/>
        public AbstractBooleanArray ClosedPolylines { get; set; }

        /// <remarks/>
        public AbstractIntegerArray NodeCountPerPolyline { get; set; }

        /// <remarks/>
        public PointGeometry Geometry { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("PointSetRepresentation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_PointSetRepresentation : AbstractRepresentation {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NodePatch")]
        public NodePatch[] NodePatch { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class NodePatch : Patch {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Count { get; set; }

        /// <remarks/>
        public PointGeometry Geometry { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("StreamlinesRepresentation", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_StreamlinesRepresentation : AbstractRepresentation {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string LineCount { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class WellboreTrajectoryParentIntersection {
        /// <remarks/>
        public DataObjectReference ParentTrajectory { get; set; }

        /// <remarks/>
        public double ParentMd { get; set; }

        /// <remarks/>
        public double KickoffMd { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class SubRepresentationPatch : Patch {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Count { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ElementIndices")]
        public ElementIndices[] ElementIndices { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class ElementIndices {
        /// <remarks/>
        public IndexableElements IndexableElement { get; set; }

        /// <remarks/>
        public AbstractIntegerArray Indices { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class AdditionalGridTopology {
        /// <remarks/>
        public ColumnLayerSplitFaces SplitFaces { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class ColumnLayerSplitFaces {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Count { get; set; }

        /// <remarks/>
        public AbstractIntegerArray ParentFaceIndices { get; set; }

        /// <remarks/>
        public AbstractIntegerArray ColumnPerSplitFace { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class PatchOfGeometry {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string RepresentationPatchIndex { get; set; }

        /// <remarks/>
        public AbstractGeometry Geometry { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("RepresentationIdentitySet", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public partial class obj_RepresentationIdentitySet : AbstractResqmlDataObject {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RepresentationIdentity")]
        public RepresentationIdentity[] RepresentationIdentity { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class RepresentationIdentity {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string IdenticalElementCount { get; set; }

        /// <remarks/>
        public IdentityKind IdentityKind { get; set; }

        /// <remarks/>
        public AbstractIntegerArray IdenticalNodeIndices { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ElementIdentity")]
        public ElementIdentity[] ElementIdentity { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class ElementIdentity {
        /// <remarks/>
        public IdentityKind IdentityKind { get; set; }

        /// <remarks/>
        public AbstractIntegerArray ElementIndices { get; set; }

        /// <remarks/>
        public TimeIndex FromTimeIndex { get; set; }

        /// <remarks/>
        public TimeIndex ToTimeIndex { get; set; }

        /// <remarks/>
        public DataObjectReference Representation { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum SurfaceRole {
        /// <remarks/>
        map,

        /// <remarks/>
        pick,
    }
}
