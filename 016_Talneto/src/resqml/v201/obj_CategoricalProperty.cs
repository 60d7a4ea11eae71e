namespace resqml.v201 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(obj_CategoricalPropertySeries))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("CategoricalProperty", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public class obj_CategoricalProperty : AbstractValuesProperty {
        
        private DataObjectReference lookupField;
        
        /// <remarks/>
        public DataObjectReference Lookup {
            get {
                return this.lookupField;
            }
            set {
                this.lookupField = value;
            }
        }
    }
}
