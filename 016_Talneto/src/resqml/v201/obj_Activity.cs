namespace resqml.v201 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("Activity", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public class obj_Activity : AbstractResqmlDataObject {
        
        private DataObjectReference parentField;
        
        private DataObjectReference activityDescriptorField;
        
        private AbstractActivityParameter[] parameterField;
        
        /// <remarks/>
        public DataObjectReference Parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
            }
        }
        
        /// <remarks/>
        public DataObjectReference ActivityDescriptor {
            get {
                return this.activityDescriptorField;
            }
            set {
                this.activityDescriptorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Parameter")]
        public AbstractActivityParameter[] Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
            }
        }
    }
}
