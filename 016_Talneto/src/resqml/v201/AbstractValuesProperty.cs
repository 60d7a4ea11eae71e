namespace resqml.v201 {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_CategoricalProperty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_CategoricalPropertySeries))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_DiscreteProperty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_DiscretePropertySeries))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_CommentProperty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_CommentPropertySeries))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_ContinuousProperty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_ContinuousPropertySeries))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public abstract partial class AbstractValuesProperty : AbstractProperty {
        
        private PatchOfValues[] patchOfValuesField;
        
        private PropertyKindFacet[] facetField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PatchOfValues")]
        public PatchOfValues[] PatchOfValues {
            get {
                return this.patchOfValuesField;
            }
            set {
                this.patchOfValuesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Facet")]
        public PropertyKindFacet[] Facet {
            get {
                return this.facetField;
            }
            set {
                this.facetField = value;
            }
        }
    }
}
