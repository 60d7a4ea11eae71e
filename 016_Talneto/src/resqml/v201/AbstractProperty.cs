namespace resqml.v201 {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractValuesProperty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_CategoricalProperty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_CategoricalPropertySeries))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_DiscreteProperty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_DiscretePropertySeries))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_CommentProperty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_CommentPropertySeries))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_ContinuousProperty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_ContinuousPropertySeries))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_PointsProperty))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractProperty : AbstractResqmlDataObject {
        
        private string countField;
        
        private IndexableElements indexableElementField;
        
        private string realizationIndexField;
        
        private string timeStepField;
        
        private TimeIndex timeIndexField;
        
        private DataObjectReference supportingRepresentationField;
        
        private DataObjectReference localCrsField;
        
        private AbstractPropertyKind propertyKindField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        /// <remarks/>
        public IndexableElements IndexableElement {
            get {
                return this.indexableElementField;
            }
            set {
                this.indexableElementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string RealizationIndex {
            get {
                return this.realizationIndexField;
            }
            set {
                this.realizationIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TimeStep {
            get {
                return this.timeStepField;
            }
            set {
                this.timeStepField = value;
            }
        }
        
        /// <remarks/>
        public TimeIndex TimeIndex {
            get {
                return this.timeIndexField;
            }
            set {
                this.timeIndexField = value;
            }
        }
        
        /// <remarks/>
        public DataObjectReference SupportingRepresentation {
            get {
                return this.supportingRepresentationField;
            }
            set {
                this.supportingRepresentationField = value;
            }
        }
        
        /// <remarks/>
        public DataObjectReference LocalCrs {
            get {
                return this.localCrsField;
            }
            set {
                this.localCrsField = value;
            }
        }
        
        /// <remarks/>
        public AbstractPropertyKind PropertyKind {
            get {
                return this.propertyKindField;
            }
            set {
                this.propertyKindField = value;
            }
        }
    }
}
