// RESQML 2.0.1 value arrays: boolean, integer, double, string and point arrays, held inline or in
// the package's HDF5 file (see Services/v201/Helpers ValuesHelper).
namespace resqml.v201 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractBooleanArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanArrayFromIndexArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanConstantArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanHdf5Array))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanConstantHdf5Array))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractDoubleArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DoubleConstantArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DoubleHdf5Array))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DoubleLatticeArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractIntegerArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerArrayFromBooleanMaskArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerConstantArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerHdf5Array))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerLatticeArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerRangeArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringHdf5Array))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConstantHdf5Array))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractPoint3dArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Point3dHdf5Array))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Point2dHdf5Array))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Point3dLatticeArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Point3dZValueArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Point3dParametricArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Point3dFromRepresentationLatticeArray))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractValueArray {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanArrayFromIndexArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanConstantArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanHdf5Array))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanConstantHdf5Array))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractBooleanArray : AbstractValueArray {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class BooleanArrayFromIndexArray : AbstractBooleanArray {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Count { get; set; }

        /// <remarks/>
        public AbstractIntegerArray Indices { get; set; }

        /// <remarks/>
        public bool IndexIsTrue { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class BooleanConstantArray : AbstractBooleanArray {
        /// <remarks/>
        public bool Value { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Count { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class BooleanHdf5Array : AbstractBooleanArray {
        /// <remarks/>
        public Hdf5Dataset Values { get; set; }
    }

    /// <summary>
    /// Boolean values read from an HDF5 dataset, as the values helper reads them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class BooleanConstantHdf5Array : AbstractBooleanArray {
        /// <remarks/>
        public Hdf5Dataset Values { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DoubleConstantArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DoubleHdf5Array))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DoubleLatticeArray))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractDoubleArray : AbstractValueArray {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class DoubleConstantArray : AbstractDoubleArray {
        /// <remarks/>
        public double Value { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Count { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class DoubleHdf5Array : AbstractDoubleArray {
        /// <remarks/>
        public Hdf5Dataset Values { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class DoubleLatticeArray : AbstractDoubleArray {
        /// <remarks/>
        public double StartValue { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Offset")]
        public DoubleConstantArray[] Offset { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerArrayFromBooleanMaskArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerConstantArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerHdf5Array))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerLatticeArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerRangeArray))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractIntegerArray : AbstractValueArray {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class IntegerArrayFromBooleanMaskArray : AbstractIntegerArray {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalIndexCount { get; set; }

        /// <remarks/>
        public AbstractBooleanArray Mask { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class IntegerConstantArray : AbstractIntegerArray {
        /// <remarks/>
        public long Value { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Count { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class IntegerHdf5Array : AbstractIntegerArray {
        /// <remarks/>
        public long NullValue { get; set; }

        /// <remarks/>
        public Hdf5Dataset Values { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class IntegerLatticeArray : AbstractIntegerArray {
        /// <remarks/>
        public long StartValue { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Offset")]
        public IntegerConstantArray[] Offset { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class IntegerRangeArray : AbstractIntegerArray {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Count { get; set; }

        /// <remarks/>
        public long Value { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class StringHdf5Array : AbstractValueArray {
        /// <remarks/>
        public Hdf5Dataset Values { get; set; }
    }

    /// <summary>
    /// Values of any kind read from an HDF5 dataset, as the values helper reads them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class ConstantHdf5Array : AbstractValueArray {
        /// <remarks/>
        public Hdf5Dataset Values { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Point3dHdf5Array))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Point2dHdf5Array))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Point3dLatticeArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Point3dZValueArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Point3dParametricArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Point3dFromRepresentationLatticeArray))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractPoint3dArray : AbstractValueArray {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class Point3dHdf5Array : AbstractPoint3dArray {
        /// <remarks/>
        public Hdf5Dataset Coordinates { get; set; }
    }

    /// <summary>
    /// Two coordinates per point in an HDF5 dataset; the values helper reads it where 3D points are expected.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class Point2dHdf5Array : AbstractPoint3dArray {
        /// <remarks/>
        public Hdf5Dataset Coordinates { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class Point3dLatticeArray : AbstractPoint3dArray {
        /// <remarks/>
        public Point3d Origin { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Offset")]
        public Point3dOffset[] Offset { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class Point3dOffset {
        /// <remarks/>
        public Point3d Offset { get; set; }

        /// <remarks/>
        public AbstractDoubleArray Spacing { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class Point3dZValueArray : AbstractPoint3dArray {
        /// <remarks/>
        public AbstractPoint3dArray SupportingGeometry { get; set; }

        /// <remarks/>
        public AbstractDoubleArray ZValues { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class Point3dParametricArray : AbstractPoint3dArray {
        /// <remarks/>
        public AbstractValueArray Parameters { get; set; }

        /// <remarks/>
        public AbstractIntegerArray ParametricLineIndices { get; set; }

        /// <remarks/>
        public AbstractParametricLineArray ParametricLines { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class Point3dFromRepresentationLatticeArray : AbstractPoint3dArray {
        /// <remarks/>
        public IntegerLatticeArray NodeIndicesOnSupportingRepresentation { get; set; }

        /// <remarks/>
        public DataObjectReference SupportingRepresentation { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class ResqmlJaggedArray {
        /// <remarks/>
        public AbstractValueArray Elements { get; set; }

        /// <remarks/>
        public AbstractIntegerArray CumulativeLength { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParametricLineArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParametricLineFromRepresentationLatticeArray))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractParametricLineArray {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class ParametricLineArray : AbstractParametricLineArray {
        /// <remarks/>
        public AbstractDoubleArray ControlPointParameters { get; set; }

        /// <remarks/>
        public AbstractPoint3dArray ControlPoints { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string KnotCount { get; set; }

        /// <remarks/>
        public AbstractIntegerArray LineKindIndices { get; set; }

        /// <remarks/>
        public AbstractPoint3dArray TangentVectors { get; set; }

        /// <remarks/>
        public ParametricLineIntersections ParametricLineIntersections { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class ParametricLineFromRepresentationLatticeArray : AbstractParametricLineArray {
        /// <remarks/>
        public IntegerLatticeArray LineIndicesOnSupportingRepresentation { get; set; }

        /// <remarks/>
        public DataObjectReference SupportingRepresentation { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public partial class ParametricLineIntersections {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Count { get; set; }

        /// <remarks/>
        public AbstractIntegerArray IntersectionLinePairs { get; set; }

        /// <remarks/>
        public AbstractValueArray ParameterValuePairs { get; set; }
    }
}
