namespace resqml.v201 {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum OrderingCriteria {
        
        /// <remarks/>
        age,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("apparent depth")]
        apparentdepth,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("measured depth")]
        measureddepth,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum OrganizationKind {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("earth model")]
        earthmodel,
        
        /// <remarks/>
        fluid,
        
        /// <remarks/>
        stratigraphic,
        
        /// <remarks/>
        structural,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum ParameterKind {
        
        /// <remarks/>
        dataObject,
        
        /// <remarks/>
        floatingPoint,
        
        /// <remarks/>
        integer,
        
        /// <remarks/>
        @string,
        
        /// <remarks/>
        timestamp,
        
        /// <remarks/>
        subActivity,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum Phase {
        
        /// <remarks/>
        aquifer,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("gas cap")]
        gascap,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("oil column")]
        oilcolumn,
        
        /// <remarks/>
        seal,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum PillarShape {
        
        /// <remarks/>
        vertical,
        
        /// <remarks/>
        straight,
        
        /// <remarks/>
        curved,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum Domain {
        
        /// <remarks/>
        depth,
        
        /// <remarks/>
        time,
        
        /// <remarks/>
        mixed,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opengis.net/gml/3.2")]
    public enum RelatedTimeTypeRelativePosition {

        /// <remarks/>
        Before,
        
        /// <remarks/>
        After,
        
        /// <remarks/>
        Begins,
        
        /// <remarks/>
        Ends,
        
        /// <remarks/>
        During,
        
        /// <remarks/>
        Equals,
        
        /// <remarks/>
        Contains,
        
        /// <remarks/>
        Overlaps,
        
        /// <remarks/>
        Meets,
        
        /// <remarks/>
        OverlappedBy,
        
        /// <remarks/>
        MetBy,
        
        /// <remarks/>
        BegunBy,
        
        /// <remarks/>
        EndedBy,
    }
}
