// RESQML 2.0.1 geometries: point, grid, parametric line and plane geometries.
namespace resqml.v201 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PointGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractGridGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractColumnLayerGridGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IjkGridGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnstructuredColumnLayerGridGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnstructuredGridGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractParametricLineGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParametricLineGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParametricLineFromRepresentationGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractPlaneGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HorizontalPlaneGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TiltedPlaneGeometry))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractGeometry {
        /// <remarks/>
        public DataObjectReference LocalCrs { get; set; }

        /// <remarks/>
        public TimeIndex TimeIndex { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractGridGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractColumnLayerGridGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IjkGridGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnstructuredColumnLayerGridGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnstructuredGridGeometry))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class PointGeometry : AbstractGeometry {
        /// <remarks/>
        public AbstractPoint3dArray Points { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractColumnLayerGridGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IjkGridGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnstructuredColumnLayerGridGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnstructuredGridGeometry))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractGridGeometry : PointGeometry {
        /// <remarks/>
        public AbstractBooleanArray CellGeometryIsDefined { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IjkGridGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnstructuredColumnLayerGridGeometry))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractColumnLayerGridGeometry : AbstractGridGeometry {
        /// <remarks/>
        public AbstractBooleanArray NodeIsColocatedInKDirection { get; set; }

        /// <remarks/>
        public AbstractBooleanArray NodeIsColocatedOnKEdge { get; set; }

        /// <remarks/>
        public KDirection KDirection { get; set; }

        /// <remarks/>
        public PillarShape PillarShape { get; set; }

        /// <remarks/>
        public ColumnLayerSplitCoordinateLines SplitCoordinateLines { get; set; }

        /// <remarks/>
        public SplitNodePatch SplitNodes { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class IjkGridGeometry : AbstractColumnLayerGridGeometry {
        /// <remarks/>
        public bool GridIsRighthanded { get; set; }

        /// <remarks/>
        public AbstractBooleanArray PillarGeometryIsDefined { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class UnstructuredColumnLayerGridGeometry : AbstractColumnLayerGridGeometry {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string PillarCount { get; set; }

        /// <remarks/>
        public ColumnShape ColumnShape { get; set; }

        /// <remarks/>
        public AbstractBooleanArray PillarGeometryIsDefined { get; set; }

        /// <remarks/>
        public ResqmlJaggedArray PillarIndices { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class UnstructuredGridGeometry : AbstractGridGeometry {
        /// <remarks/>
        public CellShape CellShape { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NodeCount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string FaceCount { get; set; }

        /// <remarks/>
        public ResqmlJaggedArray NodesPerFace { get; set; }

        /// <remarks/>
        public ResqmlJaggedArray FacesPerCell { get; set; }

        /// <remarks/>
        public AbstractBooleanArray CellFaceIsRightHanded { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class ColumnLayerSplitCoordinateLines {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Count { get; set; }

        /// <remarks/>
        public AbstractIntegerArray PillarIndices { get; set; }

        /// <remarks/>
        public ResqmlJaggedArray ColumnsPerSplitCoordinateLine { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class SplitNodePatch : Patch {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Count { get; set; }

        /// <remarks/>
        public AbstractIntegerArray ParentNodeIndices { get; set; }

        /// <remarks/>
        public ResqmlJaggedArray CellsPerSplitNode { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParametricLineGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParametricLineFromRepresentationGeometry))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractParametricLineGeometry : AbstractGeometry {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class ParametricLineGeometry : AbstractParametricLineGeometry {
        /// <remarks/>
        public AbstractDoubleArray ControlPointParameters { get; set; }

        /// <remarks/>
        public AbstractPoint3dArray ControlPoints { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string KnotCount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string LineKindIndex { get; set; }

        /// <remarks/>
        public AbstractPoint3dArray TangentVectors { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class ParametricLineFromRepresentationGeometry : AbstractParametricLineGeometry {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string LineIndexOnSupportingRepresentation { get; set; }

        /// <remarks/>
        public DataObjectReference SupportingRepresentation { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HorizontalPlaneGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TiltedPlaneGeometry))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractPlaneGeometry : AbstractGeometry {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class HorizontalPlaneGeometry : AbstractPlaneGeometry {
        /// <remarks/>
        public double Coordinate { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class TiltedPlaneGeometry : AbstractPlaneGeometry {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Plane")]
        public ThreePoint3d[] Plane { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum CellShape {
        /// <remarks/>
        tetrahedral,

        /// <remarks/>
        pyramidal,

        /// <remarks/>
        prism,

        /// <remarks/>
        hexahedral,

        /// <remarks/>
        polyhedral,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum ColumnShape {
        /// <remarks/>
        triangle,

        /// <remarks/>
        quadrilateral,

        /// <remarks/>
        polygon,
    }
}
