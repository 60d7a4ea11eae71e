namespace resqml.v201 {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/commonv2")]
    public enum LengthUom {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0.1 ft")]
        Item01ft,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0.1 ft[US]")]
        Item01ftUS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0.1 in")]
        Item01in,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0.1 yd")]
        Item01yd,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1/16 in")]
        Item116in,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1/2 ft")]
        Item12ft,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1/32 in")]
        Item132in,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1/64 in")]
        Item164in,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10 ft")]
        Item10ft,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10 in")]
        Item10in,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10 km")]
        Item10km,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("100 ft")]
        Item100ft,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("100 km")]
        Item100km,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1000 ft")]
        Item1000ft,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("30 ft")]
        Item30ft,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("30 m")]
        Item30m,
        
        /// <remarks/>
        angstrom,
        
        /// <remarks/>
        chain,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("chain[BnA]")]
        chainBnA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("chain[BnB]")]
        chainBnB,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("chain[Cla]")]
        chainCla,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("chain[Ind37]")]
        chainInd37,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("chain[Se]")]
        chainSe,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("chain[SeT]")]
        chainSeT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("chain[US]")]
        chainUS,
        
        /// <remarks/>
        cm,
        
        /// <remarks/>
        dam,
        
        /// <remarks/>
        dm,
        
        /// <remarks/>
        Em,
        
        /// <remarks/>
        fathom,
        
        /// <remarks/>
        fm,
        
        /// <remarks/>
        ft,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ft[BnA]")]
        ftBnA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ft[BnB]")]
        ftBnB,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ft[Br36]")]
        ftBr36,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ft[Br65]")]
        ftBr65,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ft[Cla]")]
        ftCla,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ft[GC]")]
        ftGC,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ft[Ind]")]
        ftInd,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ft[Ind37]")]
        ftInd37,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ft[Ind62]")]
        ftInd62,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ft[Ind75]")]
        ftInd75,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ft[Se]")]
        ftSe,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ft[SeT]")]
        ftSeT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ft[US]")]
        ftUS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fur[US]")]
        furUS,
        
        /// <remarks/>
        Gm,
        
        /// <remarks/>
        hm,
        
        /// <remarks/>
        @in,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("in[US]")]
        inUS,
        
        /// <remarks/>
        km,
        
        /// <remarks/>
        link,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("link[BnA]")]
        linkBnA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("link[BnB]")]
        linkBnB,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("link[Cla]")]
        linkCla,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("link[Se]")]
        linkSe,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("link[SeT]")]
        linkSeT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("link[US]")]
        linkUS,
        
        /// <remarks/>
        m,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("m[Ger]")]
        mGer,
        
        /// <remarks/>
        mi,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mi[naut]")]
        minaut,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mi[nautUK]")]
        minautUK,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mi[US]")]
        miUS,
        
        /// <remarks/>
        mil,
        
        /// <remarks/>
        Mm,
        
        /// <remarks/>
        mm,
        
        /// <remarks/>
        nm,
        
        /// <remarks/>
        pm,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("rod[US]")]
        rodUS,
        
        /// <remarks/>
        Tm,
        
        /// <remarks/>
        um,
        
        /// <remarks/>
        yd,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("yd[BnA]")]
        ydBnA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("yd[BnB]")]
        ydBnB,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("yd[Cla]")]
        ydCla,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("yd[Ind]")]
        ydInd,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("yd[Ind37]")]
        ydInd37,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("yd[Ind62]")]
        ydInd62,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("yd[Ind75]")]
        ydInd75,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("yd[Se]")]
        ydSe,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("yd[SeT]")]
        ydSeT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("yd[US]")]
        ydUS,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/commonv2")]
    public enum PlaneAngleUom {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0.001 seca")]
        Item0001seca,
        
        /// <remarks/>
        ccgr,
        
        /// <remarks/>
        cgr,
        
        /// <remarks/>
        dega,
        
        /// <remarks/>
        gon,
        
        /// <remarks/>
        krad,
        
        /// <remarks/>
        mila,
        
        /// <remarks/>
        mina,
        
        /// <remarks/>
        Mrad,
        
        /// <remarks/>
        mrad,
        
        /// <remarks/>
        rad,
        
        /// <remarks/>
        rev,
        
        /// <remarks/>
        seca,
        
        /// <remarks/>
        urad,
    }
}
