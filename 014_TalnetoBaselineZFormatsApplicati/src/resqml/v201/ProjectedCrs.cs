namespace resqml.v201 {
    using System;
    using System.Xml.Serialization;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/commonv2")]
    public class ProjectedCrs : AbstractCitedDataObject {
        
        private AxisOrder2d axisOrderField;
        
        private AbstractProjectedCrs abstractProjectedCrsField;
        
        private LengthUom uomField;

        private bool uomFieldSpecified;

        /// <remarks/>
        public AxisOrder2d AxisOrder {
            get {
                return this.axisOrderField;
            }
            set {
                this.axisOrderField = value;
            }
        }

        /// <remarks/>
        public AbstractProjectedCrs AbstractProjectedCrs {
            get {
                return this.abstractProjectedCrsField;
            }
            set {
                this.abstractProjectedCrsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LengthUom uom {
            get {
                return this.uomField;
            }
            set {
                this.uomField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uomSpecified {
            get {
                return this.uomFieldSpecified;
            }
            set {
                this.uomFieldSpecified = value;
            }
        }
    }
}
