namespace resqml.v201 {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum Facet {
        
        /// <remarks/>
        conditions,
        
        /// <remarks/>
        direction,
        
        /// <remarks/>
        netgross,
        
        /// <remarks/>
        qualifier,
        
        /// <remarks/>
        statistics,
        
        /// <remarks/>
        what,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum FluidContact {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("free water contact")]
        freewatercontact,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("gas oil contact")]
        gasoilcontact,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("gas water contact")]
        gaswatercontact,
        
        /// <remarks/>
        seal,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("water oil contact")]
        wateroilcontact,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum FluidMarker {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("gas down to")]
        gasdownto,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("gas up to")]
        gasupto,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("oil down to")]
        oildownto,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("oil up to")]
        oilupto,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("water down to")]
        waterdownto,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("water up to")]
        waterupto,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum GeneticBoundaryKind {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("geobody boundary")]
        geobodyboundary,
        
        /// <remarks/>
        horizon,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum Geobody3dShape {
        
        /// <remarks/>
        dyke,
        
        /// <remarks/>
        silt,
        
        /// <remarks/>
        dome,
        
        /// <remarks/>
        sheeth,
        
        /// <remarks/>
        diapir,
        
        /// <remarks/>
        batholith,
        
        /// <remarks/>
        channel,
        
        /// <remarks/>
        delta,
        
        /// <remarks/>
        dune,
        
        /// <remarks/>
        fan,
        
        /// <remarks/>
        reef,
        
        /// <remarks/>
        wedge,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum GeologicBoundaryKind {
        
        /// <remarks/>
        fault,
        
        /// <remarks/>
        geobody,
        
        /// <remarks/>
        horizon,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum GeologicUnitComposition {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("intrusive clay ")]
        intrusiveclay,
        
        /// <remarks/>
        organic,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("intrusive mud ")]
        intrusivemud,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("evaporite salt")]
        evaporitesalt,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("evaporite non salt")]
        evaporitenonsalt,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sedimentary siliclastic")]
        sedimentarysiliclastic,
        
        /// <remarks/>
        carbonate,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("magmatic intrusive granitoid")]
        magmaticintrusivegranitoid,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("magmatic intrusive pyroclastic")]
        magmaticintrusivepyroclastic,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("magmatic extrusive lava flow")]
        magmaticextrusivelavaflow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("other chemichal rock")]
        otherchemichalrock,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sedimentary turbidite")]
        sedimentaryturbidite,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum GeologicUnitMaterialImplacement {
        
        /// <remarks/>
        autochtonous,
        
        /// <remarks/>
        allochtonous,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum GridGeometryAttachment {
        
        /// <remarks/>
        cells,
        
        /// <remarks/>
        edges,
        
        /// <remarks/>
        faces,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("hinge node faces")]
        hingenodefaces,
        
        /// <remarks/>
        nodes,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("radial origin polyline")]
        radialoriginpolyline,
        
        /// <remarks/>
        subnodes,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum IdentityKind {
        
        /// <remarks/>
        colocation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("previous colocation")]
        previouscolocation,
        
        /// <remarks/>
        equivalence,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("previous equivalence")]
        previousequivalence,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum IndexableElements {
        
        /// <remarks/>
        cells,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("column edges")]
        columnedges,
        
        /// <remarks/>
        columns,
        
        /// <remarks/>
        contacts,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("coordinate lines")]
        coordinatelines,
        
        /// <remarks/>
        edges,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("edges per column")]
        edgespercolumn,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("enumerated elements")]
        enumeratedelements,
        
        /// <remarks/>
        faces,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("faces per cell")]
        facespercell,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("interval edges")]
        intervaledges,
        
        /// <remarks/>
        intervals,
        
        /// <remarks/>
        I0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("I0 edges")]
        I0edges,
        
        /// <remarks/>
        J0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("J0 edges")]
        J0edges,
        
        /// <remarks/>
        layers,
        
        /// <remarks/>
        nodes,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nodes per cell")]
        nodespercell,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nodes per edge")]
        nodesperedge,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nodes per face")]
        nodesperface,
        
        /// <remarks/>
        patches,
        
        /// <remarks/>
        pillars,
        
        /// <remarks/>
        regions,
        
        /// <remarks/>
        representation,
        
        /// <remarks/>
        subnodes,
        
        /// <remarks/>
        triangles,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum KDirection {
        
        /// <remarks/>
        down,
        
        /// <remarks/>
        up,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not monotonic")]
        notmonotonic,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum LineRole {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fault center line")]
        faultcenterline,
        
        /// <remarks/>
        pick,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("inner ring")]
        innerring,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("outer ring")]
        outerring,
        
        /// <remarks/>
        trajectory,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("interpretation line")]
        interpretationline,
        
        /// <remarks/>
        contact,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("depositional line")]
        depositionalline,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("erosion line")]
        erosionline,
        
        /// <remarks/>
        contouring,
        
        /// <remarks/>
        pillar,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum MdDomain {
        
        /// <remarks/>
        driller,
        
        /// <remarks/>
        logger,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum MdReference {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ground level")]
        groundlevel,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("kelly bushing")]
        kellybushing,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mean sea level")]
        meansealevel,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("derrick floor")]
        derrickfloor,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("casing flange")]
        casingflange,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("arbitrary point")]
        arbitrarypoint,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("crown valve")]
        crownvalve,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("rotary bushing")]
        rotarybushing,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("rotary table")]
        rotarytable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sea floor")]
        seafloor,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lowest astronomical tide")]
        lowestastronomicaltide,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mean higher high water")]
        meanhigherhighwater,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mean high water")]
        meanhighwater,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mean lower low water")]
        meanlowerlowwater,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mean low water")]
        meanlowwater,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mean tide level")]
        meantidelevel,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("kickoff point")]
        kickoffpoint,
    }
}
