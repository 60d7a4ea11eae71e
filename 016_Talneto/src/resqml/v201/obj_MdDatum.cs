namespace resqml.v201 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    [System.Xml.Serialization.XmlRootAttribute("MdDatum", Namespace="http://www.energistics.org/energyml/data/resqmlv2", IsNullable=false)]
    public class obj_MdDatum : AbstractResqmlDataObject {
        
        private Point3d locationField;
        
        private MdReference mdReferenceField;
        
        private DataObjectReference localCrsField;
        
        /// <remarks/>
        public Point3d Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <remarks/>
        public MdReference MdReference {
            get {
                return this.mdReferenceField;
            }
            set {
                this.mdReferenceField = value;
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
    }
}
