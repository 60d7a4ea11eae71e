namespace resqml.v201 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum ResqmlUom {
        [System.Xml.Serialization.XmlEnumAttribute("%")]
        Item,
        
        [System.Xml.Serialization.XmlEnumAttribute("%[area]")]
        area,
        
        [System.Xml.Serialization.XmlEnumAttribute("%[mass]")]
        mass,
        
        [System.Xml.Serialization.XmlEnumAttribute("%[molar]")]
        molar,
        
        [System.Xml.Serialization.XmlEnumAttribute("%[vol]")]
        vol,
        
        [System.Xml.Serialization.XmlEnumAttribute("(bbl/d)/(bbl/d)")]
        bbldbbld,
        
        [System.Xml.Serialization.XmlEnumAttribute("(m3/d)/(m3/d)")]
        m3dm3d,
        
        [System.Xml.Serialization.XmlEnumAttribute("(m3/s)/(m3/s)")]
        m3sm3s,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.001 bbl/ft3")]
        Item0001bblft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.001 bbl/m3")]
        Item0001bblm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.001 d/ft3")]
        Item0001dft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.001 gal[UK]/bbl")]
        Item0001galUKbbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.001 gal[UK]/gal[UK]")]
        Item0001galUKgalUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.001 gal[US]/bbl")]
        Item0001galUSbbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.001 gal[US]/ft3")]
        Item0001galUSft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.001 gal[US]/gal[US]")]
        Item0001galUSgalUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.001 h/ft")]
        Item0001hft,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.001 kPa2/cP")]
        Item0001kPa2cP,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.001 lbm/bbl")]
        Item0001lbmbbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.001 lbm/gal[UK]")]
        Item0001lbmgalUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.001 lbm/gal[US]")]
        Item0001lbmgalUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.001 psi/ft")]
        Item0001psift,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.001 pt[UK]/bbl")]
        Item0001ptUKbbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.001 seca")]
        Item0001seca,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.01 bbl/bbl")]
        Item001bblbbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.01 dega/ft")]
        Item001degaft,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.01 degF/ft")]
        Item001degFft,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.01 dm3/km")]
        Item001dm3km,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.01 ft/ft")]
        Item001ftft,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.01 grain/ft3")]
        Item001grainft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.01 L/kg")]
        Item001Lkg,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.01 L/km")]
        Item001Lkm,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.01 lbf/ft")]
        Item001lbfft,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.01 lbf/ft2")]
        Item001lbfft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.01 lbm/ft2")]
        Item001lbmft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.01 psi/ft")]
        Item001psift,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.1 ft")]
        Item01ft,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.1 ft[US]")]
        Item01ftUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.1 gal[US]/bbl")]
        Item01galUSbbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.1 in")]
        Item01in,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.1 L/bbl")]
        Item01Lbbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.1 lbm/bbl")]
        Item01lbmbbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.1 pt[US]/bbl")]
        Item01ptUSbbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("0.1 yd")]
        Item01yd,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/(kg.s)")]
        Item1kgs,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/16 in")]
        Item116in,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/2 ft")]
        Item12ft,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/2 ms")]
        Item12ms,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/30 cm3/min")]
        Item130cm3min,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/30 dega/ft")]
        Item130degaft,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/30 dega/m")]
        Item130degam,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/30 lbf/m")]
        Item130lbfm,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/30 m/m")]
        Item130mm,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/30 N/m")]
        Item130Nm,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/32 in")]
        Item132in,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/64 in")]
        Item164in,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/a")]
        Item1a,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/angstrom")]
        Item1angstrom,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/bar")]
        Item1bar,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/bbl")]
        Item1bbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/cm")]
        Item1cm,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/d")]
        Item1d,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/degC")]
        Item1degC,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/degF")]
        Item1degF,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/degR")]
        Item1degR,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/ft")]
        Item1ft,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/ft2")]
        Item1ft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/ft3")]
        Item1ft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/g")]
        Item1g,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/gal[UK]")]
        Item1galUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/gal[US]")]
        Item1galUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/H")]
        Item1H,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/h")]
        Item1h,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/in")]
        Item1in,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/K")]
        Item1K,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/kg")]
        Item1kg,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/km2")]
        Item1km2,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/kPa")]
        Item1kPa,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/L")]
        Item1L,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/lbf")]
        Item1lbf,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/lbm")]
        Item1lbm,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/m")]
        Item1m,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/m2")]
        Item1m2,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/m3")]
        Item1m3,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/mi")]
        Item1mi,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/mi2")]
        Item1mi2,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/min")]
        Item1min,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/mm")]
        Item1mm,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/ms")]
        Item1ms,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/N")]
        Item1N,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/nm")]
        Item1nm,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/Pa")]
        Item1Pa,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/pPa")]
        Item1pPa,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/psi")]
        Item1psi,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/s")]
        Item1s,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/upsi")]
        Item1upsi,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/us")]
        Item1us,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/uV")]
        Item1uV,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/V")]
        Item1V,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/wk")]
        Item1wk,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/yd")]
        Item1yd,
        
        [System.Xml.Serialization.XmlEnumAttribute("10 ft")]
        Item10ft,
        
        [System.Xml.Serialization.XmlEnumAttribute("10 in")]
        Item10in,
        
        [System.Xml.Serialization.XmlEnumAttribute("10 km")]
        Item10km,
        
        [System.Xml.Serialization.XmlEnumAttribute("10 kN")]
        Item10kN,
        
        [System.Xml.Serialization.XmlEnumAttribute("10 Mg/m3")]
        Item10Mgm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("100 ft")]
        Item100ft,
        
        [System.Xml.Serialization.XmlEnumAttribute("100 ka[t]")]
        Item100kat,
        
        [System.Xml.Serialization.XmlEnumAttribute("100 km")]
        Item100km,
        
        [System.Xml.Serialization.XmlEnumAttribute("1000 bbl")]
        Item1000bbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("1000 bbl.ft/d")]
        Item1000bblftd,
        
        [System.Xml.Serialization.XmlEnumAttribute("1000 bbl/d")]
        Item1000bbld,
        
        [System.Xml.Serialization.XmlEnumAttribute("1000 ft")]
        Item1000ft,
        
        [System.Xml.Serialization.XmlEnumAttribute("1000 ft/h")]
        Item1000fth,
        
        [System.Xml.Serialization.XmlEnumAttribute("1000 ft/s")]
        Item1000fts,
        
        [System.Xml.Serialization.XmlEnumAttribute("1000 ft3")]
        Item1000ft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("1000 ft3/(d.ft)")]
        Item1000ft3dft,
        
        [System.Xml.Serialization.XmlEnumAttribute("1000 ft3/(psi.d)")]
        Item1000ft3psid,
        
        [System.Xml.Serialization.XmlEnumAttribute("1000 ft3/bbl")]
        Item1000ft3bbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("1000 ft3/d")]
        Item1000ft3d,
        
        [System.Xml.Serialization.XmlEnumAttribute("1000 gal[UK]")]
        Item1000galUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("1000 gal[US]")]
        Item1000galUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("1000 lbf.ft")]
        Item1000lbfft,
        
        [System.Xml.Serialization.XmlEnumAttribute("1000 m3")]
        Item1000m3,
        
        [System.Xml.Serialization.XmlEnumAttribute("1000 m3/(d.m)")]
        Item1000m3dm,
        
        [System.Xml.Serialization.XmlEnumAttribute("1000 m3/(h.m)")]
        Item1000m3hm,
        
        [System.Xml.Serialization.XmlEnumAttribute("1000 m3/d")]
        Item1000m3d,
        
        [System.Xml.Serialization.XmlEnumAttribute("1000 m3/h")]
        Item1000m3h,
        
        [System.Xml.Serialization.XmlEnumAttribute("1000 m3/m3")]
        Item1000m3m3,
        
        [System.Xml.Serialization.XmlEnumAttribute("1000 m4/d")]
        Item1000m4d,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E-6 acre.ft/bbl")]
        Item1E6acreftbbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E-6 bbl/ft3")]
        Item1E6bblft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E-6 bbl/m3")]
        Item1E6bblm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E-6 gal[US]")]
        Item1E6galUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E-6 m3/(m3.degC)")]
        Item1E6m3m3degC,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E-6 m3/(m3.degF)")]
        Item1E6m3m3degF,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E-9 1/ft")]
        Item1E91ft,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E12 ft3")]
        Item1E12ft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E6 (ft3/d)/(bbl/d)")]
        Item1E6ft3dbbld,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E6 bbl")]
        Item1E6bbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E6 bbl/(acre.ft)")]
        Item1E6bblacreft,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E6 bbl/acre")]
        Item1E6bblacre,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E6 bbl/d")]
        Item1E6bbld,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E6 Btu[IT]")]
        Item1E6BtuIT,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E6 Btu[IT]/h")]
        Item1E6BtuITh,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E6 ft3")]
        Item1E6ft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E6 ft3/(acre.ft)")]
        Item1E6ft3acreft,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E6 ft3/bbl")]
        Item1E6ft3bbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E6 ft3/d")]
        Item1E6ft3d,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E6 lbm/a")]
        Item1E6lbma,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E6 m3")]
        Item1E6m3,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E6 m3/d")]
        Item1E6m3d,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E9 bbl")]
        Item1E9bbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E9 ft3")]
        Item1E9ft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("30 ft")]
        Item30ft,
        
        [System.Xml.Serialization.XmlEnumAttribute("30 m")]
        Item30m,
        
        A,
        
        a,
        
        [System.Xml.Serialization.XmlEnumAttribute("A.h")]
        Ah,
        
        [System.Xml.Serialization.XmlEnumAttribute("A.m2")]
        Am2,
        
        [System.Xml.Serialization.XmlEnumAttribute("A.s")]
        As,
        
        [System.Xml.Serialization.XmlEnumAttribute("A.s/kg")]
        Askg,
        
        [System.Xml.Serialization.XmlEnumAttribute("A.s/m3")]
        Asm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("A/cm2")]
        Acm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("A/ft2")]
        Aft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("A/m")]
        Am,
        
        [System.Xml.Serialization.XmlEnumAttribute("A/m2")]
        Am21,
        
        [System.Xml.Serialization.XmlEnumAttribute("A/mm")]
        Amm,
        
        [System.Xml.Serialization.XmlEnumAttribute("A/mm2")]
        Amm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("a[t]")]
        at,
        
        acre,
        
        [System.Xml.Serialization.XmlEnumAttribute("acre.ft")]
        acreft,
        
        ag,
        
        aJ,
        
        angstrom,
        
        [System.Xml.Serialization.XmlEnumAttribute("at")]
        at1,
        
        atm,
        
        [System.Xml.Serialization.XmlEnumAttribute("atm/ft")]
        atmft,
        
        [System.Xml.Serialization.XmlEnumAttribute("atm/h")]
        atmh,
        
        [System.Xml.Serialization.XmlEnumAttribute("atm/hm")]
        atmhm,
        
        [System.Xml.Serialization.XmlEnumAttribute("atm/m")]
        atmm,
        
        b,
        
        B,
        
        [System.Xml.Serialization.XmlEnumAttribute("B.W")]
        BW,
        
        [System.Xml.Serialization.XmlEnumAttribute("b/cm3")]
        bcm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("B/m")]
        Bm,
        
        [System.Xml.Serialization.XmlEnumAttribute("B/O")]
        BO,
        
        bar,
        
        [System.Xml.Serialization.XmlEnumAttribute("bar/h")]
        barh,
        
        [System.Xml.Serialization.XmlEnumAttribute("bar/km")]
        barkm,
        
        [System.Xml.Serialization.XmlEnumAttribute("bar/m")]
        barm,
        
        bar2,
        
        [System.Xml.Serialization.XmlEnumAttribute("bar2/cP")]
        bar2cP,
        
        bbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("bbl/(acre.ft)")]
        bblacreft,
        
        [System.Xml.Serialization.XmlEnumAttribute("bbl/(d.acre.ft)")]
        bbldacreft,
        
        [System.Xml.Serialization.XmlEnumAttribute("bbl/(d.ft)")]
        bbldft,
        
        [System.Xml.Serialization.XmlEnumAttribute("bbl/(ft.psi.d)")]
        bblftpsid,
        
        [System.Xml.Serialization.XmlEnumAttribute("bbl/(kPa.d)")]
        bblkPad,
        
        [System.Xml.Serialization.XmlEnumAttribute("bbl/(psi.d)")]
        bblpsid,
        
        [System.Xml.Serialization.XmlEnumAttribute("bbl/acre")]
        bblacre,
        
        [System.Xml.Serialization.XmlEnumAttribute("bbl/bbl")]
        bblbbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("bbl/d")]
        bbld,
        
        [System.Xml.Serialization.XmlEnumAttribute("bbl/d2")]
        bbld2,
        
        [System.Xml.Serialization.XmlEnumAttribute("bbl/ft")]
        bblft,
        
        [System.Xml.Serialization.XmlEnumAttribute("bbl/ft3")]
        bblft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("bbl/h")]
        bblh,
        
        [System.Xml.Serialization.XmlEnumAttribute("bbl/h2")]
        bblh2,
        
        [System.Xml.Serialization.XmlEnumAttribute("bbl/in")]
        bblin,
        
        [System.Xml.Serialization.XmlEnumAttribute("bbl/m3")]
        bblm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("bbl/mi")]
        bblmi,
        
        [System.Xml.Serialization.XmlEnumAttribute("bbl/min")]
        bblmin,
        
        [System.Xml.Serialization.XmlEnumAttribute("bbl/psi")]
        bblpsi,
        
        [System.Xml.Serialization.XmlEnumAttribute("bbl/ton[UK]")]
        bbltonUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("bbl/ton[US]")]
        bbltonUS,
        
        Bd,
        
        bit,
        
        [System.Xml.Serialization.XmlEnumAttribute("bit/s")]
        bits,
        
        Bq,
        
        [System.Xml.Serialization.XmlEnumAttribute("Bq/kg")]
        Bqkg,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]")]
        BtuIT,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT].in/(h.ft2.degF)")]
        BtuITinhft2degF,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/(h.ft.degF)")]
        BtuIThftdegF,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/(h.ft2)")]
        BtuIThft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/(h.ft2.degF)")]
        BtuIThft2degF,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/(h.ft2.degR)")]
        BtuIThft2degR,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/(h.ft3)")]
        BtuIThft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/(h.ft3.degF)")]
        BtuIThft3degF,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/(h.m2.degC)")]
        BtuIThm2degC,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/(hp.h)")]
        BtuIThph,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/(lbm.degF)")]
        BtuITlbmdegF,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/(lbm.degR)")]
        BtuITlbmdegR,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/(lbmol.degF)")]
        BtuITlbmoldegF,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/(s.ft2)")]
        BtuITsft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/(s.ft2.degF)")]
        BtuITsft2degF,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/(s.ft3)")]
        BtuITsft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/(s.ft3.degF)")]
        BtuITsft3degF,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/bbl")]
        BtuITbbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/ft3")]
        BtuITft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/gal[UK]")]
        BtuITgalUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/gal[US]")]
        BtuITgalUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/h")]
        BtuITh,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/lbm")]
        BtuITlbm,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/lbmol")]
        BtuITlbmol,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/min")]
        BtuITmin,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[IT]/s")]
        BtuITs,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[th]")]
        Btuth,
        
        [System.Xml.Serialization.XmlEnumAttribute("Btu[UK]")]
        BtuUK,
        
        @byte,
        
        [System.Xml.Serialization.XmlEnumAttribute("byte/s")]
        bytes,
        
        C,
        
        [System.Xml.Serialization.XmlEnumAttribute("C.m")]
        Cm,
        
        [System.Xml.Serialization.XmlEnumAttribute("C/cm2")]
        Ccm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("C/cm3")]
        Ccm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("C/g")]
        Cg,
        
        [System.Xml.Serialization.XmlEnumAttribute("C/kg")]
        Ckg,
        
        [System.Xml.Serialization.XmlEnumAttribute("C/m2")]
        Cm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("C/m3")]
        Cm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("C/mm2")]
        Cmm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("C/mm3")]
        Cmm3,
        
        ca,
        
        cA,
        
        [System.Xml.Serialization.XmlEnumAttribute("cal[IT]")]
        calIT,
        
        [System.Xml.Serialization.XmlEnumAttribute("cal[th]")]
        calth,
        
        [System.Xml.Serialization.XmlEnumAttribute("cal[th]/(g.K)")]
        calthgK,
        
        [System.Xml.Serialization.XmlEnumAttribute("cal[th]/(h.cm.degC)")]
        calthhcmdegC,
        
        [System.Xml.Serialization.XmlEnumAttribute("cal[th]/(h.cm2)")]
        calthhcm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("cal[th]/(h.cm2.degC)")]
        calthhcm2degC,
        
        [System.Xml.Serialization.XmlEnumAttribute("cal[th]/(h.cm3)")]
        calthhcm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("cal[th]/(mol.degC)")]
        calthmoldegC,
        
        [System.Xml.Serialization.XmlEnumAttribute("cal[th]/(s.cm.degC)")]
        calthscmdegC,
        
        [System.Xml.Serialization.XmlEnumAttribute("cal[th]/(s.cm2.degC)")]
        calthscm2degC,
        
        [System.Xml.Serialization.XmlEnumAttribute("cal[th]/(s.cm3)")]
        calthscm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("cal[th]/cm3")]
        calthcm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("cal[th]/g")]
        calthg,
        
        [System.Xml.Serialization.XmlEnumAttribute("cal[th]/h")]
        calthh,
        
        [System.Xml.Serialization.XmlEnumAttribute("cal[th]/kg")]
        calthkg,
        
        [System.Xml.Serialization.XmlEnumAttribute("cal[th]/lbm")]
        calthlbm,
        
        [System.Xml.Serialization.XmlEnumAttribute("cal[th]/mL")]
        calthmL,
        
        [System.Xml.Serialization.XmlEnumAttribute("cal[th]/mm3")]
        calthmm3,
        
        cC,
        
        [System.Xml.Serialization.XmlEnumAttribute("ccal[th]")]
        ccalth,
        
        ccgr,
        
        cd,
        
        [System.Xml.Serialization.XmlEnumAttribute("cd/m2")]
        cdm2,
        
        cEuc,
        
        ceV,
        
        cF,
        
        cg,
        
        cgauss,
        
        cgr,
        
        cGy,
        
        cH,
        
        chain,
        
        [System.Xml.Serialization.XmlEnumAttribute("chain[BnA]")]
        chainBnA,
        
        [System.Xml.Serialization.XmlEnumAttribute("chain[BnB]")]
        chainBnB,
        
        [System.Xml.Serialization.XmlEnumAttribute("chain[Cla]")]
        chainCla,
        
        [System.Xml.Serialization.XmlEnumAttribute("chain[Ind37]")]
        chainInd37,
        
        [System.Xml.Serialization.XmlEnumAttribute("chain[Se]")]
        chainSe,
        
        [System.Xml.Serialization.XmlEnumAttribute("chain[SeT]")]
        chainSeT,
        
        [System.Xml.Serialization.XmlEnumAttribute("chain[US]")]
        chainUS,
        
        cHz,
        
        Ci,
        
        cJ,
        
        cm,
        
        [System.Xml.Serialization.XmlEnumAttribute("cm/a")]
        cma,
        
        [System.Xml.Serialization.XmlEnumAttribute("cm/s")]
        cms,
        
        [System.Xml.Serialization.XmlEnumAttribute("cm/s2")]
        cms2,
        
        cm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("cm2/g")]
        cm2g,
        
        [System.Xml.Serialization.XmlEnumAttribute("cm2/s")]
        cm2s,
        
        cm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("cm3/cm3")]
        cm3cm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("cm3/g")]
        cm3g,
        
        [System.Xml.Serialization.XmlEnumAttribute("cm3/h")]
        cm3h,
        
        [System.Xml.Serialization.XmlEnumAttribute("cm3/L")]
        cm3L,
        
        [System.Xml.Serialization.XmlEnumAttribute("cm3/m3")]
        cm3m3,
        
        [System.Xml.Serialization.XmlEnumAttribute("cm3/min")]
        cm3min,
        
        [System.Xml.Serialization.XmlEnumAttribute("cm3/s")]
        cm3s,
        
        cm4,
        
        [System.Xml.Serialization.XmlEnumAttribute("cmH2O[4degC]")]
        cmH2O4degC,
        
        cN,
        
        cohm,
        
        cP,
        
        cPa,
        
        crd,
        
        cS,
        
        cs,
        
        cSt,
        
        ct,
        
        cT,
        
        cu,
        
        cV,
        
        cW,
        
        cWb,
        
        [System.Xml.Serialization.XmlEnumAttribute("cwt[UK]")]
        cwtUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("cwt[US]")]
        cwtUS,
        
        d,
        
        D,
        
        [System.Xml.Serialization.XmlEnumAttribute("D.ft")]
        Dft,
        
        [System.Xml.Serialization.XmlEnumAttribute("D.m")]
        Dm,
        
        [System.Xml.Serialization.XmlEnumAttribute("D/(Pa.s)")]
        DPas,
        
        [System.Xml.Serialization.XmlEnumAttribute("d/bbl")]
        dbbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("D/cP")]
        DcP,
        
        [System.Xml.Serialization.XmlEnumAttribute("d/ft3")]
        dft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("d/m3")]
        dm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("D[API]")]
        DAPI,
        
        dA,
        
        dam,
        
        daN,
        
        [System.Xml.Serialization.XmlEnumAttribute("daN.m")]
        daNm,
        
        dAPI,
        
        dB,
        
        [System.Xml.Serialization.XmlEnumAttribute("dB.MW")]
        dBMW,
        
        [System.Xml.Serialization.XmlEnumAttribute("dB.mW")]
        dBmW,
        
        [System.Xml.Serialization.XmlEnumAttribute("dB.W")]
        dBW,
        
        [System.Xml.Serialization.XmlEnumAttribute("dB/ft")]
        dBft,
        
        [System.Xml.Serialization.XmlEnumAttribute("dB/km")]
        dBkm,
        
        [System.Xml.Serialization.XmlEnumAttribute("dB/m")]
        dBm,
        
        [System.Xml.Serialization.XmlEnumAttribute("dB/O")]
        dBO,
        
        dC,
        
        [System.Xml.Serialization.XmlEnumAttribute("dcal[th]")]
        dcalth,
        
        dega,
        
        [System.Xml.Serialization.XmlEnumAttribute("dega/ft")]
        degaft,
        
        [System.Xml.Serialization.XmlEnumAttribute("dega/h")]
        degah,
        
        [System.Xml.Serialization.XmlEnumAttribute("dega/m")]
        degam,
        
        [System.Xml.Serialization.XmlEnumAttribute("dega/min")]
        degamin,
        
        [System.Xml.Serialization.XmlEnumAttribute("dega/s")]
        degas,
        
        degC,
        
        [System.Xml.Serialization.XmlEnumAttribute("degC.m2.h/kcal[th]")]
        degCm2hkcalth,
        
        [System.Xml.Serialization.XmlEnumAttribute("degC/ft")]
        degCft,
        
        [System.Xml.Serialization.XmlEnumAttribute("degC/h")]
        degCh,
        
        [System.Xml.Serialization.XmlEnumAttribute("degC/hm")]
        degChm,
        
        [System.Xml.Serialization.XmlEnumAttribute("degC/km")]
        degCkm,
        
        [System.Xml.Serialization.XmlEnumAttribute("degC/kPa")]
        degCkPa,
        
        [System.Xml.Serialization.XmlEnumAttribute("degC/m")]
        degCm,
        
        [System.Xml.Serialization.XmlEnumAttribute("degC/min")]
        degCmin,
        
        [System.Xml.Serialization.XmlEnumAttribute("degC/s")]
        degCs,
        
        degF,
        
        [System.Xml.Serialization.XmlEnumAttribute("degF.ft2.h/Btu[IT]")]
        degFft2hBtuIT,
        
        [System.Xml.Serialization.XmlEnumAttribute("degF/ft")]
        degFft,
        
        [System.Xml.Serialization.XmlEnumAttribute("degF/h")]
        degFh,
        
        [System.Xml.Serialization.XmlEnumAttribute("degF/m")]
        degFm,
        
        [System.Xml.Serialization.XmlEnumAttribute("degF/min")]
        degFmin,
        
        [System.Xml.Serialization.XmlEnumAttribute("degF/psi")]
        degFpsi,
        
        [System.Xml.Serialization.XmlEnumAttribute("degF/s")]
        degFs,
        
        degR,
        
        dEuc,
        
        deV,
        
        dF,
        
        dgauss,
        
        dGy,
        
        dH,
        
        dHz,
        
        dJ,
        
        dm,
        
        [System.Xml.Serialization.XmlEnumAttribute("dm/s")]
        dms,
        
        [System.Xml.Serialization.XmlEnumAttribute("dm3")]
        dm31,
        
        [System.Xml.Serialization.XmlEnumAttribute("dm3/(kW.h)")]
        dm3kWh,
        
        [System.Xml.Serialization.XmlEnumAttribute("dm3/kg")]
        dm3kg,
        
        [System.Xml.Serialization.XmlEnumAttribute("dm3/kmol")]
        dm3kmol,
        
        [System.Xml.Serialization.XmlEnumAttribute("dm3/m")]
        dm3m,
        
        [System.Xml.Serialization.XmlEnumAttribute("dm3/m3")]
        dm3m3,
        
        [System.Xml.Serialization.XmlEnumAttribute("dm3/MJ")]
        dm3MJ,
        
        [System.Xml.Serialization.XmlEnumAttribute("dm3/s")]
        dm3s,
        
        [System.Xml.Serialization.XmlEnumAttribute("dm3/s2")]
        dm3s2,
        
        [System.Xml.Serialization.XmlEnumAttribute("dm3/t")]
        dm3t,
        
        dN,
        
        [System.Xml.Serialization.XmlEnumAttribute("dN.m")]
        dNm,
        
        dohm,
        
        dP,
        
        dPa,
        
        drd,
        
        ds,
        
        dS,
        
        dT,
        
        dV,
        
        dW,
        
        dWb,
        
        dyne,
        
        [System.Xml.Serialization.XmlEnumAttribute("dyne.cm2")]
        dynecm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("dyne.s/cm2")]
        dynescm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("dyne/cm")]
        dynecm,
        
        [System.Xml.Serialization.XmlEnumAttribute("dyne/cm2")]
        dynecm21,
        
        EA,
        
        [System.Xml.Serialization.XmlEnumAttribute("Ea[t]")]
        Eat,
        
        EC,
        
        [System.Xml.Serialization.XmlEnumAttribute("Ecal[th]")]
        Ecalth,
        
        EEuc,
        
        EeV,
        
        EF,
        
        Eg,
        
        Egauss,
        
        EGy,
        
        EH,
        
        EHz,
        
        EJ,
        
        [System.Xml.Serialization.XmlEnumAttribute("EJ/a")]
        EJa,
        
        Em,
        
        EN,
        
        Eohm,
        
        EP,
        
        EPa,
        
        Erd,
        
        erg,
        
        [System.Xml.Serialization.XmlEnumAttribute("erg/a")]
        erga,
        
        [System.Xml.Serialization.XmlEnumAttribute("erg/cm2")]
        ergcm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("erg/cm3")]
        ergcm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("erg/g")]
        ergg,
        
        [System.Xml.Serialization.XmlEnumAttribute("erg/kg")]
        ergkg,
        
        [System.Xml.Serialization.XmlEnumAttribute("erg/m3")]
        ergm3,
        
        ES,
        
        ET,
        
        Euc,
        
        eV,
        
        EW,
        
        EWb,
        
        F,
        
        [System.Xml.Serialization.XmlEnumAttribute("F/m")]
        Fm,
        
        fa,
        
        fA,
        
        fathom,
        
        fC,
        
        [System.Xml.Serialization.XmlEnumAttribute("fcal[th]")]
        fcalth,
        
        fEuc,
        
        feV,
        
        fF,
        
        fg,
        
        fgauss,
        
        fGy,
        
        fH,
        
        fHz,
        
        fJ,
        
        [System.Xml.Serialization.XmlEnumAttribute("floz[UK]")]
        flozUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("floz[US]")]
        flozUS,
        
        fm,
        
        fN,
        
        fohm,
        
        footcandle,
        
        [System.Xml.Serialization.XmlEnumAttribute("footcandle.s")]
        footcandles,
        
        fP,
        
        fPa,
        
        frd,
        
        fS,
        
        ft,
        
        fT,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft/bbl")]
        ftbbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft/d")]
        ftd,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft/degF")]
        ftdegF,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft/ft")]
        ftft,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft/ft3")]
        ftft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft/gal[US]")]
        ftgalUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft/h")]
        fth,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft/in")]
        ftin,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft/lbm")]
        ftlbm,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft/m")]
        ftm,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft/mi")]
        ftmi,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft/min")]
        ftmin,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft/ms")]
        ftms,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft/psi")]
        ftpsi,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft/s")]
        fts,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft/s2")]
        fts2,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft/us")]
        ftus,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft[BnA]")]
        ftBnA,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft[BnB]")]
        ftBnB,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft[Br36]")]
        ftBr36,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft[Br65]")]
        ftBr65,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft[Cla]")]
        ftCla,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft[GC]")]
        ftGC,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft[Ind]")]
        ftInd,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft[Ind37]")]
        ftInd37,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft[Ind62]")]
        ftInd62,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft[Ind75]")]
        ftInd75,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft[Se]")]
        ftSe,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft[SeT]")]
        ftSeT,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft[US]")]
        ftUS,
        
        ft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft2/h")]
        ft2h,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft2/in3")]
        ft2in3,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft2/lbm")]
        ft2lbm,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft2/s")]
        ft2s,
        
        ft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft3/(d.ft)")]
        ft3dft,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft3/(ft.psi.d)")]
        ft3ftpsid,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft3/(min.ft2)")]
        ft3minft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft3/(s.ft2)")]
        ft3sft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft3/bbl")]
        ft3bbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft3/d")]
        ft3d,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft3/d2")]
        ft3d2,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft3/ft")]
        ft3ft,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft3/ft2")]
        ft3ft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft3/ft3")]
        ft3ft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft3/h")]
        ft3h,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft3/h2")]
        ft3h2,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft3/kg")]
        ft3kg,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft3/lbm")]
        ft3lbm,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft3/lbmol")]
        ft3lbmol,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft3/min")]
        ft3min,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft3/min2")]
        ft3min2,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft3/rad")]
        ft3rad,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft3/s")]
        ft3s,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft3/s2")]
        ft3s2,
        
        [System.Xml.Serialization.XmlEnumAttribute("ft3/sack[94lbm]")]
        ft3sack94lbm,
        
        [System.Xml.Serialization.XmlEnumAttribute("fur[US]")]
        furUS,
        
        fV,
        
        fW,
        
        fWb,
        
        g,
        
        [System.Xml.Serialization.XmlEnumAttribute("g.ft/(cm3.s)")]
        gftcm3s,
        
        [System.Xml.Serialization.XmlEnumAttribute("g.m/(cm3.s)")]
        gmcm3s,
        
        [System.Xml.Serialization.XmlEnumAttribute("g/cm3")]
        gcm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("g/cm4")]
        gcm4,
        
        [System.Xml.Serialization.XmlEnumAttribute("g/dm3")]
        gdm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("g/gal[UK]")]
        ggalUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("g/gal[US]")]
        ggalUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("g/kg")]
        gkg,
        
        [System.Xml.Serialization.XmlEnumAttribute("g/L")]
        gL,
        
        [System.Xml.Serialization.XmlEnumAttribute("g/m3")]
        gm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("g/mol")]
        gmol,
        
        [System.Xml.Serialization.XmlEnumAttribute("g/s")]
        gs,
        
        [System.Xml.Serialization.XmlEnumAttribute("g/t")]
        gt,
        
        GA,
        
        [System.Xml.Serialization.XmlEnumAttribute("Ga[t]")]
        Gat,
        
        Gal,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[UK]")]
        galUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[UK]/(h.ft)")]
        galUKhft,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[UK]/(h.ft2)")]
        galUKhft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[UK]/(h.in)")]
        galUKhin,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[UK]/(h.in2)")]
        galUKhin2,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[UK]/(min.ft)")]
        galUKminft,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[UK]/(min.ft2)")]
        galUKminft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[UK]/d")]
        galUKd,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[UK]/ft3")]
        galUKft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[UK]/h")]
        galUKh,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[UK]/h2")]
        galUKh2,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[UK]/lbm")]
        galUKlbm,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[UK]/mi")]
        galUKmi,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[UK]/min")]
        galUKmin,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[UK]/min2")]
        galUKmin2,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[US]")]
        galUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[US]/(h.ft)")]
        galUShft,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[US]/(h.ft2)")]
        galUShft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[US]/(h.in)")]
        galUShin,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[US]/(h.in2)")]
        galUShin2,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[US]/(min.ft)")]
        galUSminft,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[US]/(min.ft2)")]
        galUSminft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[US]/bbl")]
        galUSbbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[US]/d")]
        galUSd,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[US]/ft")]
        galUSft,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[US]/ft3")]
        galUSft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[US]/h")]
        galUSh,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[US]/h2")]
        galUSh2,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[US]/lbm")]
        galUSlbm,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[US]/mi")]
        galUSmi,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[US]/min")]
        galUSmin,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[US]/min2")]
        galUSmin2,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[US]/sack[94lbm]")]
        galUSsack94lbm,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[US]/ton[UK]")]
        galUStonUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("gal[US]/ton[US]")]
        galUStonUS,
        
        gAPI,
        
        gauss,
        
        [System.Xml.Serialization.XmlEnumAttribute("gauss/cm")]
        gausscm,
        
        GBq,
        
        GC,
        
        [System.Xml.Serialization.XmlEnumAttribute("Gcal[th]")]
        Gcalth,
        
        GEuc,
        
        GeV,
        
        gf,
        
        GF,
        
        Gg,
        
        Ggauss,
        
        GGy,
        
        GH,
        
        GHz,
        
        GJ,
        
        Gm,
        
        gn,
        
        GN,
        
        Gohm,
        
        gon,
        
        GP,
        
        GPa,
        
        [System.Xml.Serialization.XmlEnumAttribute("GPa/cm")]
        GPacm,
        
        GPa2,
        
        grain,
        
        [System.Xml.Serialization.XmlEnumAttribute("grain/ft3")]
        grainft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("grain/gal[US]")]
        graingalUS,
        
        Grd,
        
        GS,
        
        GT,
        
        GV,
        
        GW,
        
        [System.Xml.Serialization.XmlEnumAttribute("GW.h")]
        GWh,
        
        GWb,
        
        Gy,
        
        H,
        
        h,
        
        [System.Xml.Serialization.XmlEnumAttribute("h/ft3")]
        hft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("h/km")]
        hkm,
        
        [System.Xml.Serialization.XmlEnumAttribute("H/m")]
        Hm,
        
        [System.Xml.Serialization.XmlEnumAttribute("h/m3")]
        hm3,
        
        ha,
        
        [System.Xml.Serialization.XmlEnumAttribute("ha.m")]
        ham,
        
        hbar,
        
        hg,
        
        hL,
        
        hm,
        
        hN,
        
        hp,
        
        [System.Xml.Serialization.XmlEnumAttribute("hp.h")]
        hph,
        
        [System.Xml.Serialization.XmlEnumAttribute("hp.h/bbl")]
        hphbbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("hp.h/lbm")]
        hphlbm,
        
        [System.Xml.Serialization.XmlEnumAttribute("hp/ft3")]
        hpft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("hp/in2")]
        hpin2,
        
        [System.Xml.Serialization.XmlEnumAttribute("hp[elec]")]
        hpelec,
        
        [System.Xml.Serialization.XmlEnumAttribute("hp[hyd]")]
        hphyd,
        
        [System.Xml.Serialization.XmlEnumAttribute("hp[hyd]/in2")]
        hphydin2,
        
        [System.Xml.Serialization.XmlEnumAttribute("hp[metric]")]
        hpmetric,
        
        [System.Xml.Serialization.XmlEnumAttribute("hp[metric].h")]
        hpmetrich,
        
        hs,
        
        Hz,
        
        @in,
        
        [System.Xml.Serialization.XmlEnumAttribute("in/(in.degF)")]
        inindegF,
        
        [System.Xml.Serialization.XmlEnumAttribute("in/a")]
        ina,
        
        [System.Xml.Serialization.XmlEnumAttribute("in/min")]
        inmin,
        
        [System.Xml.Serialization.XmlEnumAttribute("in/s")]
        ins,
        
        [System.Xml.Serialization.XmlEnumAttribute("in/s2")]
        ins2,
        
        [System.Xml.Serialization.XmlEnumAttribute("in[US]")]
        inUS,
        
        in2,
        
        [System.Xml.Serialization.XmlEnumAttribute("in2/ft2")]
        in2ft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("in2/in2")]
        in2in2,
        
        [System.Xml.Serialization.XmlEnumAttribute("in2/s")]
        in2s,
        
        in3,
        
        [System.Xml.Serialization.XmlEnumAttribute("in3/ft")]
        in3ft,
        
        in4,
        
        [System.Xml.Serialization.XmlEnumAttribute("inH2O[39degF]")]
        inH2O39degF,
        
        [System.Xml.Serialization.XmlEnumAttribute("inH2O[60degF]")]
        inH2O60degF,
        
        [System.Xml.Serialization.XmlEnumAttribute("inHg[32degF]")]
        inHg32degF,
        
        [System.Xml.Serialization.XmlEnumAttribute("inHg[60degF]")]
        inHg60degF,
        
        J,
        
        [System.Xml.Serialization.XmlEnumAttribute("J.m/(s.m2.K)")]
        Jmsm2K,
        
        [System.Xml.Serialization.XmlEnumAttribute("J.m/m2")]
        Jmm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("J/(g.K)")]
        JgK,
        
        [System.Xml.Serialization.XmlEnumAttribute("J/(kg.K)")]
        JkgK,
        
        [System.Xml.Serialization.XmlEnumAttribute("J/(mol.K)")]
        JmolK,
        
        [System.Xml.Serialization.XmlEnumAttribute("J/(s.m2.degC)")]
        Jsm2degC,
        
        [System.Xml.Serialization.XmlEnumAttribute("J/cm2")]
        Jcm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("J/dm3")]
        Jdm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("J/g")]
        Jg,
        
        [System.Xml.Serialization.XmlEnumAttribute("J/K")]
        JK,
        
        [System.Xml.Serialization.XmlEnumAttribute("J/kg")]
        Jkg,
        
        [System.Xml.Serialization.XmlEnumAttribute("J/m")]
        Jm,
        
        [System.Xml.Serialization.XmlEnumAttribute("J/m2")]
        Jm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("J/m3")]
        Jm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("J/mol")]
        Jmol,
        
        [System.Xml.Serialization.XmlEnumAttribute("J/s")]
        Js,
        
        K,
        
        [System.Xml.Serialization.XmlEnumAttribute("K.m2/kW")]
        Km2kW,
        
        [System.Xml.Serialization.XmlEnumAttribute("K.m2/W")]
        Km2W,
        
        [System.Xml.Serialization.XmlEnumAttribute("K/km")]
        Kkm,
        
        [System.Xml.Serialization.XmlEnumAttribute("K/m")]
        Km,
        
        [System.Xml.Serialization.XmlEnumAttribute("K/Pa")]
        KPa,
        
        [System.Xml.Serialization.XmlEnumAttribute("K/s")]
        Ks,
        
        [System.Xml.Serialization.XmlEnumAttribute("K/W")]
        KW,
        
        kA,
        
        [System.Xml.Serialization.XmlEnumAttribute("ka[t]")]
        kat,
        
        kC,
        
        [System.Xml.Serialization.XmlEnumAttribute("kcal[th]")]
        kcalth,
        
        [System.Xml.Serialization.XmlEnumAttribute("kcal[th].m/cm2")]
        kcalthmcm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("kcal[th]/(h.m.degC)")]
        kcalthhmdegC,
        
        [System.Xml.Serialization.XmlEnumAttribute("kcal[th]/(h.m2.degC)")]
        kcalthhm2degC,
        
        [System.Xml.Serialization.XmlEnumAttribute("kcal[th]/(kg.degC)")]
        kcalthkgdegC,
        
        [System.Xml.Serialization.XmlEnumAttribute("kcal[th]/cm3")]
        kcalthcm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("kcal[th]/g")]
        kcalthg,
        
        [System.Xml.Serialization.XmlEnumAttribute("kcal[th]/h")]
        kcalthh,
        
        [System.Xml.Serialization.XmlEnumAttribute("kcal[th]/kg")]
        kcalthkg,
        
        [System.Xml.Serialization.XmlEnumAttribute("kcal[th]/m3")]
        kcalthm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("kcal[th]/mol")]
        kcalthmol,
        
        kcd,
        
        kdyne,
        
        kEuc,
        
        keV,
        
        kF,
        
        kg,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg.m")]
        kgm,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg.m/cm2")]
        kgmcm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg.m/s")]
        kgms,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg.m2")]
        kgm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg/(kW.h)")]
        kgkWh,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg/(m.s)")]
        kgms1,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg/(m2.s)")]
        kgm2s,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg/d")]
        kgd,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg/dm3")]
        kgdm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg/dm4")]
        kgdm4,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg/h")]
        kgh,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg/J")]
        kgJ,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg/kg")]
        kgkg,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg/L")]
        kgL,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg/m")]
        kgm1,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg/m2")]
        kgm21,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg/m3")]
        kgm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg/m4")]
        kgm4,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg/min")]
        kgmin,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg/MJ")]
        kgMJ,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg/mol")]
        kgmol,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg/s")]
        kgs,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg/sack[94lbm]")]
        kgsack94lbm,
        
        [System.Xml.Serialization.XmlEnumAttribute("kg/t")]
        kgt,
        
        kgauss,
        
        kgf,
        
        [System.Xml.Serialization.XmlEnumAttribute("kgf.m")]
        kgfm,
        
        [System.Xml.Serialization.XmlEnumAttribute("kgf.m/cm2")]
        kgfmcm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("kgf.m/m")]
        kgfmm,
        
        [System.Xml.Serialization.XmlEnumAttribute("kgf.m2")]
        kgfm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("kgf.s/m2")]
        kgfsm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("kgf/cm")]
        kgfcm,
        
        [System.Xml.Serialization.XmlEnumAttribute("kgf/cm2")]
        kgfcm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("kgf/kgf")]
        kgfkgf,
        
        [System.Xml.Serialization.XmlEnumAttribute("kgf/m2")]
        kgfm21,
        
        [System.Xml.Serialization.XmlEnumAttribute("kgf/mm2")]
        kgfmm2,
        
        kGy,
        
        kH,
        
        kHz,
        
        Kibyte,
        
        kJ,
        
        [System.Xml.Serialization.XmlEnumAttribute("kJ.m/(h.m2.K)")]
        kJmhm2K,
        
        [System.Xml.Serialization.XmlEnumAttribute("kJ/(h.m2.K)")]
        kJhm2K,
        
        [System.Xml.Serialization.XmlEnumAttribute("kJ/(kg.K)")]
        kJkgK,
        
        [System.Xml.Serialization.XmlEnumAttribute("kJ/(kmol.K)")]
        kJkmolK,
        
        [System.Xml.Serialization.XmlEnumAttribute("kJ/dm3")]
        kJdm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("kJ/kg")]
        kJkg,
        
        [System.Xml.Serialization.XmlEnumAttribute("kJ/kmol")]
        kJkmol,
        
        [System.Xml.Serialization.XmlEnumAttribute("kJ/m3")]
        kJm3,
        
        klbf,
        
        klbm,
        
        [System.Xml.Serialization.XmlEnumAttribute("klbm/in")]
        klbmin,
        
        klx,
        
        km,
        
        [System.Xml.Serialization.XmlEnumAttribute("km/cm")]
        kmcm,
        
        [System.Xml.Serialization.XmlEnumAttribute("km/dm3")]
        kmdm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("km/h")]
        kmh,
        
        [System.Xml.Serialization.XmlEnumAttribute("km/L")]
        kmL,
        
        [System.Xml.Serialization.XmlEnumAttribute("km/s")]
        kms,
        
        km2,
        
        km3,
        
        kmol,
        
        [System.Xml.Serialization.XmlEnumAttribute("kmol/h")]
        kmolh,
        
        [System.Xml.Serialization.XmlEnumAttribute("kmol/m3")]
        kmolm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("kmol/s")]
        kmols,
        
        kN,
        
        [System.Xml.Serialization.XmlEnumAttribute("kN.m")]
        kNm,
        
        [System.Xml.Serialization.XmlEnumAttribute("kN.m2")]
        kNm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("kN/m")]
        kNm1,
        
        [System.Xml.Serialization.XmlEnumAttribute("kN/m2")]
        kNm21,
        
        knot,
        
        kohm,
        
        [System.Xml.Serialization.XmlEnumAttribute("kohm.m")]
        kohmm,
        
        kP,
        
        kPa,
        
        [System.Xml.Serialization.XmlEnumAttribute("kPa.s/m")]
        kPasm,
        
        [System.Xml.Serialization.XmlEnumAttribute("kPa/h")]
        kPah,
        
        [System.Xml.Serialization.XmlEnumAttribute("kPa/hm")]
        kPahm,
        
        [System.Xml.Serialization.XmlEnumAttribute("kPa/m")]
        kPam,
        
        [System.Xml.Serialization.XmlEnumAttribute("kPa/min")]
        kPamin,
        
        kPa2,
        
        [System.Xml.Serialization.XmlEnumAttribute("kPa2/cP")]
        kPa2cP,
        
        kpsi,
        
        kpsi2,
        
        krad,
        
        krd,
        
        kS,
        
        [System.Xml.Serialization.XmlEnumAttribute("kS/m")]
        kSm,
        
        kT,
        
        kV,
        
        kW,
        
        [System.Xml.Serialization.XmlEnumAttribute("kW.h")]
        kWh,
        
        [System.Xml.Serialization.XmlEnumAttribute("kW.h/(kg.degC)")]
        kWhkgdegC,
        
        [System.Xml.Serialization.XmlEnumAttribute("kW.h/dm3")]
        kWhdm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("kW.h/kg")]
        kWhkg,
        
        [System.Xml.Serialization.XmlEnumAttribute("kW.h/m3")]
        kWhm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("kW/(m2.K)")]
        kWm2K,
        
        [System.Xml.Serialization.XmlEnumAttribute("kW/(m3.K)")]
        kWm3K,
        
        [System.Xml.Serialization.XmlEnumAttribute("kW/cm2")]
        kWcm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("kW/m2")]
        kWm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("kW/m3")]
        kWm3,
        
        kWb,
        
        L,
        
        [System.Xml.Serialization.XmlEnumAttribute("L/(bar.min)")]
        Lbarmin,
        
        [System.Xml.Serialization.XmlEnumAttribute("L/h")]
        Lh,
        
        [System.Xml.Serialization.XmlEnumAttribute("L/kg")]
        Lkg,
        
        [System.Xml.Serialization.XmlEnumAttribute("L/kmol")]
        Lkmol,
        
        [System.Xml.Serialization.XmlEnumAttribute("L/m")]
        Lm,
        
        [System.Xml.Serialization.XmlEnumAttribute("L/m3")]
        Lm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("L/min")]
        Lmin,
        
        [System.Xml.Serialization.XmlEnumAttribute("L/mol")]
        Lmol,
        
        [System.Xml.Serialization.XmlEnumAttribute("L/s")]
        Ls,
        
        [System.Xml.Serialization.XmlEnumAttribute("L/s2")]
        Ls2,
        
        [System.Xml.Serialization.XmlEnumAttribute("L/t")]
        Lt,
        
        [System.Xml.Serialization.XmlEnumAttribute("L/ton[UK]")]
        LtonUK,
        
        lbf,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbf.ft")]
        lbfft,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbf.ft/bbl")]
        lbfftbbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbf.ft/gal[US]")]
        lbfftgalUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbf.ft/in")]
        lbfftin,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbf.ft/in2")]
        lbfftin2,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbf.ft/lbm")]
        lbfftlbm,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbf.ft/min")]
        lbfftmin,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbf.ft/s")]
        lbffts,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbf.in")]
        lbfin,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbf.in/in")]
        lbfinin,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbf.in2")]
        lbfin2,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbf.s/ft2")]
        lbfsft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbf.s/in2")]
        lbfsin2,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbf/ft")]
        lbfft1,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbf/ft2")]
        lbfft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbf/ft3")]
        lbfft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbf/gal[US]")]
        lbfgalUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbf/in")]
        lbfin1,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbf/lbf")]
        lbflbf,
        
        lbm,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm.ft")]
        lbmft,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm.ft/s")]
        lbmfts,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm.ft2")]
        lbmft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm.ft2/s2")]
        lbmft2s2,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm/(ft.h)")]
        lbmfth,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm/(ft.s)")]
        lbmfts1,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm/(ft2.h)")]
        lbmft2h,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm/(ft2.s)")]
        lbmft2s,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm/(gal[UK].ft)")]
        lbmgalUKft,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm/(gal[US].ft)")]
        lbmgalUSft,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm/(hp.h)")]
        lbmhph,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm/bbl")]
        lbmbbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm/d")]
        lbmd,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm/ft")]
        lbmft1,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm/ft2")]
        lbmft21,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm/ft3")]
        lbmft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm/ft4")]
        lbmft4,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm/gal[UK]")]
        lbmgalUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm/gal[US]")]
        lbmgalUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm/h")]
        lbmh,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm/in3")]
        lbmin3,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm/lbmol")]
        lbmlbmol,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm/min")]
        lbmmin,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbm/s")]
        lbms,
        
        lbmol,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbmol/(h.ft2)")]
        lbmolhft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbmol/(s.ft2)")]
        lbmolsft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbmol/ft3")]
        lbmolft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbmol/gal[UK]")]
        lbmolgalUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbmol/gal[US]")]
        lbmolgalUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbmol/h")]
        lbmolh,
        
        [System.Xml.Serialization.XmlEnumAttribute("lbmol/s")]
        lbmols,
        
        link,
        
        [System.Xml.Serialization.XmlEnumAttribute("link[BnA]")]
        linkBnA,
        
        [System.Xml.Serialization.XmlEnumAttribute("link[BnB]")]
        linkBnB,
        
        [System.Xml.Serialization.XmlEnumAttribute("link[Cla]")]
        linkCla,
        
        [System.Xml.Serialization.XmlEnumAttribute("link[Se]")]
        linkSe,
        
        [System.Xml.Serialization.XmlEnumAttribute("link[SeT]")]
        linkSeT,
        
        [System.Xml.Serialization.XmlEnumAttribute("link[US]")]
        linkUS,
        
        lm,
        
        [System.Xml.Serialization.XmlEnumAttribute("lm.s")]
        lms,
        
        [System.Xml.Serialization.XmlEnumAttribute("lm/m2")]
        lmm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("lm/W")]
        lmW,
        
        lx,
        
        [System.Xml.Serialization.XmlEnumAttribute("lx.s")]
        lxs,
        
        m,
        
        [System.Xml.Serialization.XmlEnumAttribute("m/(m.K)")]
        mmK,
        
        [System.Xml.Serialization.XmlEnumAttribute("m/cm")]
        mcm,
        
        [System.Xml.Serialization.XmlEnumAttribute("m/d")]
        md,
        
        [System.Xml.Serialization.XmlEnumAttribute("m/h")]
        mh,
        
        [System.Xml.Serialization.XmlEnumAttribute("m/K")]
        mK,
        
        [System.Xml.Serialization.XmlEnumAttribute("m/kg")]
        mkg,
        
        [System.Xml.Serialization.XmlEnumAttribute("m/km")]
        mkm,
        
        [System.Xml.Serialization.XmlEnumAttribute("m/kPa")]
        mkPa,
        
        [System.Xml.Serialization.XmlEnumAttribute("m/m")]
        mm,
        
        [System.Xml.Serialization.XmlEnumAttribute("m/m3")]
        mm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("m/min")]
        mmin,
        
        [System.Xml.Serialization.XmlEnumAttribute("m/ms")]
        mms,
        
        [System.Xml.Serialization.XmlEnumAttribute("m/Pa")]
        mPa,
        
        [System.Xml.Serialization.XmlEnumAttribute("m/s")]
        ms,
        
        [System.Xml.Serialization.XmlEnumAttribute("m/s2")]
        ms2,
        
        [System.Xml.Serialization.XmlEnumAttribute("m[Ger]")]
        mGer,
        
        m2,
        
        [System.Xml.Serialization.XmlEnumAttribute("m2/(kPa.d)")]
        m2kPad,
        
        [System.Xml.Serialization.XmlEnumAttribute("m2/(Pa.s)")]
        m2Pas,
        
        [System.Xml.Serialization.XmlEnumAttribute("m2/cm3")]
        m2cm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("m2/d")]
        m2d,
        
        [System.Xml.Serialization.XmlEnumAttribute("m2/g")]
        m2g,
        
        [System.Xml.Serialization.XmlEnumAttribute("m2/h")]
        m2h,
        
        [System.Xml.Serialization.XmlEnumAttribute("m2/kg")]
        m2kg,
        
        [System.Xml.Serialization.XmlEnumAttribute("m2/m2")]
        m2m2,
        
        [System.Xml.Serialization.XmlEnumAttribute("m2/m3")]
        m2m3,
        
        [System.Xml.Serialization.XmlEnumAttribute("m2/mol")]
        m2mol,
        
        [System.Xml.Serialization.XmlEnumAttribute("m2/s")]
        m2s,
        
        m3,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/(bar.d)")]
        m3bard,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/(bar.h)")]
        m3barh,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/(bar.min)")]
        m3barmin,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/(d.m)")]
        m3dm,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/(h.m)")]
        m3hm,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/(ha.m)")]
        m3ham,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/(kPa.d)")]
        m3kPad,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/(kPa.h)")]
        m3kPah,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/(kW.h)")]
        m3kWh,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/(m3.K)")]
        m3m3K,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/(Pa.s)")]
        m3Pas,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/(psi.d)")]
        m3psid,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/(s.ft)")]
        m3sft,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/(s.m)")]
        m3sm,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/(s.m2)")]
        m3sm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/(s.m3)")]
        m3sm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/bbl")]
        m3bbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/d")]
        m3d,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/d2")]
        m3d2,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/g")]
        m3g,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/h")]
        m3h,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/J")]
        m3J,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/kg")]
        m3kg,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/km")]
        m3km,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/kmol")]
        m3kmol,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/kPa")]
        m3kPa,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/m")]
        m3m,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/m2")]
        m3m2,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/m3")]
        m3m3,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/min")]
        m3min,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/mol")]
        m3mol,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/Pa")]
        m3Pa,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/rad")]
        m3rad,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/rev")]
        m3rev,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/s")]
        m3s,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/s2")]
        m3s2,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/t")]
        m3t,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/ton[UK]")]
        m3tonUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("m3/ton[US]")]
        m3tonUS,
        
        m4,
        
        [System.Xml.Serialization.XmlEnumAttribute("m4/s")]
        m4s,
        
        mA,
        
        MA,
        
        [System.Xml.Serialization.XmlEnumAttribute("mA/cm2")]
        mAcm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("mA/ft2")]
        mAft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("Ma[t]")]
        Mat,
        
        mbar,
        
        MBq,
        
        mC,
        
        MC,
        
        [System.Xml.Serialization.XmlEnumAttribute("mC/m2")]
        mCm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("Mcal[th]")]
        Mcalth,
        
        [System.Xml.Serialization.XmlEnumAttribute("mcal[th]")]
        mcalth,
        
        mCi,
        
        mD,
        
        [System.Xml.Serialization.XmlEnumAttribute("mD.ft")]
        mDft,
        
        [System.Xml.Serialization.XmlEnumAttribute("mD.ft2/(lbf.s)")]
        mDft2lbfs,
        
        [System.Xml.Serialization.XmlEnumAttribute("mD.in2/(lbf.s)")]
        mDin2lbfs,
        
        [System.Xml.Serialization.XmlEnumAttribute("mD.m")]
        mDm,
        
        [System.Xml.Serialization.XmlEnumAttribute("mD/(Pa.s)")]
        mDPas,
        
        [System.Xml.Serialization.XmlEnumAttribute("mD/cP")]
        mDcP,
        
        MEuc,
        
        mEuc,
        
        meV,
        
        MeV,
        
        mF,
        
        MF,
        
        Mg,
        
        mg,
        
        [System.Xml.Serialization.XmlEnumAttribute("Mg/a")]
        Mga,
        
        [System.Xml.Serialization.XmlEnumAttribute("Mg/d")]
        Mgd,
        
        [System.Xml.Serialization.XmlEnumAttribute("mg/dm3")]
        mgdm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("mg/g")]
        mgg,
        
        [System.Xml.Serialization.XmlEnumAttribute("mg/gal[US]")]
        mggalUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("Mg/h")]
        Mgh,
        
        [System.Xml.Serialization.XmlEnumAttribute("Mg/in")]
        Mgin,
        
        [System.Xml.Serialization.XmlEnumAttribute("mg/J")]
        mgJ,
        
        [System.Xml.Serialization.XmlEnumAttribute("mg/kg")]
        mgkg,
        
        [System.Xml.Serialization.XmlEnumAttribute("mg/L")]
        mgL,
        
        [System.Xml.Serialization.XmlEnumAttribute("Mg/m2")]
        Mgm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("Mg/m3")]
        Mgm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("mg/m3")]
        mgm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("Mg/min")]
        Mgmin,
        
        mGal,
        
        Mgauss,
        
        mgauss,
        
        Mgf,
        
        mgn,
        
        MGy,
        
        mGy,
        
        MH,
        
        mH,
        
        mHz,
        
        MHz,
        
        mi,
        
        [System.Xml.Serialization.XmlEnumAttribute("mi/gal[UK]")]
        migalUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("mi/gal[US]")]
        migalUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("mi/h")]
        mih,
        
        [System.Xml.Serialization.XmlEnumAttribute("mi/in")]
        miin,
        
        [System.Xml.Serialization.XmlEnumAttribute("mi[naut]")]
        minaut,
        
        [System.Xml.Serialization.XmlEnumAttribute("mi[nautUK]")]
        minautUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("mi[US]")]
        miUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("mi[US]2")]
        miUS2,
        
        mi2,
        
        mi3,
        
        Mibyte,
        
        mil,
        
        [System.Xml.Serialization.XmlEnumAttribute("mil/a")]
        mila,
        
        [System.Xml.Serialization.XmlEnumAttribute("mila")]
        mila1,
        
        min,
        
        [System.Xml.Serialization.XmlEnumAttribute("min/ft")]
        minft,
        
        [System.Xml.Serialization.XmlEnumAttribute("min/m")]
        minm,
        
        mina,
        
        mJ,
        
        MJ,
        
        [System.Xml.Serialization.XmlEnumAttribute("MJ/a")]
        MJa,
        
        [System.Xml.Serialization.XmlEnumAttribute("mJ/cm2")]
        mJcm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("MJ/kg")]
        MJkg,
        
        [System.Xml.Serialization.XmlEnumAttribute("MJ/kmol")]
        MJkmol,
        
        [System.Xml.Serialization.XmlEnumAttribute("MJ/m")]
        MJm,
        
        [System.Xml.Serialization.XmlEnumAttribute("mJ/m2")]
        mJm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("MJ/m3")]
        MJm3,
        
        mL,
        
        [System.Xml.Serialization.XmlEnumAttribute("mL/gal[UK]")]
        mLgalUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("mL/gal[US]")]
        mLgalUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("mL/mL")]
        mLmL,
        
        Mm,
        
        [System.Xml.Serialization.XmlEnumAttribute("mm")]
        mm1,
        
        [System.Xml.Serialization.XmlEnumAttribute("mm/(mm.K)")]
        mmmmK,
        
        [System.Xml.Serialization.XmlEnumAttribute("mm/a")]
        mma,
        
        [System.Xml.Serialization.XmlEnumAttribute("mm/s")]
        mms1,
        
        mm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("mm2/mm2")]
        mm2mm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("mm2/s")]
        mm2s,
        
        [System.Xml.Serialization.XmlEnumAttribute("mm3")]
        mm31,
        
        [System.Xml.Serialization.XmlEnumAttribute("mm3/J")]
        mm3J,
        
        [System.Xml.Serialization.XmlEnumAttribute("mmHg[0degC]")]
        mmHg0degC,
        
        mmol,
        
        mN,
        
        MN,
        
        [System.Xml.Serialization.XmlEnumAttribute("mN.m2")]
        mNm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("mN/km")]
        mNkm,
        
        [System.Xml.Serialization.XmlEnumAttribute("mN/m")]
        mNm,
        
        mohm,
        
        Mohm,
        
        mol,
        
        [System.Xml.Serialization.XmlEnumAttribute("mol.m2/(mol.s)")]
        molm2mols,
        
        [System.Xml.Serialization.XmlEnumAttribute("mol/(s.m2)")]
        molsm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("mol/m2")]
        molm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("mol/m3")]
        molm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("mol/mol")]
        molmol,
        
        [System.Xml.Serialization.XmlEnumAttribute("mol/s")]
        mols,
        
        mP,
        
        MP,
        
        MPa,
        
        [System.Xml.Serialization.XmlEnumAttribute("mPa")]
        mPa1,
        
        [System.Xml.Serialization.XmlEnumAttribute("mPa.s")]
        mPas,
        
        [System.Xml.Serialization.XmlEnumAttribute("MPa.s/m")]
        MPasm,
        
        [System.Xml.Serialization.XmlEnumAttribute("MPa/h")]
        MPah,
        
        [System.Xml.Serialization.XmlEnumAttribute("MPa/m")]
        MPam,
        
        Mpsi,
        
        mrad,
        
        Mrad,
        
        Mrd,
        
        mrd,
        
        mrem,
        
        [System.Xml.Serialization.XmlEnumAttribute("mrem/h")]
        mremh,
        
        MS,
        
        mS,
        
        [System.Xml.Serialization.XmlEnumAttribute("ms")]
        ms1,
        
        [System.Xml.Serialization.XmlEnumAttribute("ms/cm")]
        mscm,
        
        [System.Xml.Serialization.XmlEnumAttribute("mS/cm")]
        mScm,
        
        [System.Xml.Serialization.XmlEnumAttribute("ms/ft")]
        msft,
        
        [System.Xml.Serialization.XmlEnumAttribute("ms/in")]
        msin,
        
        [System.Xml.Serialization.XmlEnumAttribute("mS/m")]
        mSm,
        
        [System.Xml.Serialization.XmlEnumAttribute("ms/m")]
        msm,
        
        [System.Xml.Serialization.XmlEnumAttribute("ms/s")]
        mss,
        
        mSv,
        
        [System.Xml.Serialization.XmlEnumAttribute("mSv/h")]
        mSvh,
        
        mT,
        
        [System.Xml.Serialization.XmlEnumAttribute("mT/dm")]
        mTdm,
        
        MV,
        
        mV,
        
        [System.Xml.Serialization.XmlEnumAttribute("mV/ft")]
        mVft,
        
        [System.Xml.Serialization.XmlEnumAttribute("mV/m")]
        mVm,
        
        MW,
        
        mW,
        
        [System.Xml.Serialization.XmlEnumAttribute("MW.h")]
        MWh,
        
        [System.Xml.Serialization.XmlEnumAttribute("MW.h/kg")]
        MWhkg,
        
        [System.Xml.Serialization.XmlEnumAttribute("MW.h/m3")]
        MWhm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("mW/m2")]
        mWm2,
        
        mWb,
        
        MWb,
        
        N,
        
        [System.Xml.Serialization.XmlEnumAttribute("N.m")]
        Nm,
        
        [System.Xml.Serialization.XmlEnumAttribute("N.m/m")]
        Nmm,
        
        [System.Xml.Serialization.XmlEnumAttribute("N.m2")]
        Nm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("N.s/m2")]
        Nsm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("N/m")]
        Nm1,
        
        [System.Xml.Serialization.XmlEnumAttribute("N/m2")]
        Nm21,
        
        [System.Xml.Serialization.XmlEnumAttribute("N/m3")]
        Nm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("N/mm2")]
        Nmm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("N/N")]
        NN,
        
        nA,
        
        na,
        
        nAPI,
        
        nC,
        
        [System.Xml.Serialization.XmlEnumAttribute("ncal[th]")]
        ncalth,
        
        nCi,
        
        nEuc,
        
        neV,
        
        nF,
        
        ng,
        
        [System.Xml.Serialization.XmlEnumAttribute("ng/g")]
        ngg,
        
        [System.Xml.Serialization.XmlEnumAttribute("ng/mg")]
        ngmg,
        
        ngauss,
        
        nGy,
        
        nH,
        
        nHz,
        
        nJ,
        
        nm,
        
        [System.Xml.Serialization.XmlEnumAttribute("nm/s")]
        nms,
        
        nN,
        
        nohm,
        
        [System.Xml.Serialization.XmlEnumAttribute("nohm.mil2/ft")]
        nohmmil2ft,
        
        [System.Xml.Serialization.XmlEnumAttribute("nohm.mm2/m")]
        nohmmm2m,
        
        nP,
        
        nPa,
        
        nrd,
        
        nS,
        
        ns,
        
        [System.Xml.Serialization.XmlEnumAttribute("ns/ft")]
        nsft,
        
        [System.Xml.Serialization.XmlEnumAttribute("ns/m")]
        nsm,
        
        nT,
        
        nV,
        
        nW,
        
        nWb,
        
        O,
        
        Oe,
        
        ohm,
        
        [System.Xml.Serialization.XmlEnumAttribute("ohm.cm")]
        ohmcm,
        
        [System.Xml.Serialization.XmlEnumAttribute("ohm.m")]
        ohmm,
        
        [System.Xml.Serialization.XmlEnumAttribute("ohm.m2/m")]
        ohmm2m,
        
        [System.Xml.Serialization.XmlEnumAttribute("ohm/m")]
        ohmm1,
        
        ozf,
        
        ozm,
        
        [System.Xml.Serialization.XmlEnumAttribute("ozm[troy]")]
        ozmtroy,
        
        P,
        
        pA,
        
        Pa,
        
        [System.Xml.Serialization.XmlEnumAttribute("Pa.s")]
        Pas,
        
        [System.Xml.Serialization.XmlEnumAttribute("Pa.s.m3/kg")]
        Pasm3kg,
        
        [System.Xml.Serialization.XmlEnumAttribute("Pa.s/m3")]
        Pasm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("Pa.s2/m3")]
        Pas2m3,
        
        [System.Xml.Serialization.XmlEnumAttribute("Pa/h")]
        Pah,
        
        [System.Xml.Serialization.XmlEnumAttribute("Pa/m")]
        Pam,
        
        [System.Xml.Serialization.XmlEnumAttribute("Pa/m3")]
        Pam3,
        
        [System.Xml.Serialization.XmlEnumAttribute("Pa/s")]
        Pas1,
        
        Pa2,
        
        [System.Xml.Serialization.XmlEnumAttribute("Pa2/(Pa.s)")]
        Pa2Pas,
        
        pC,
        
        [System.Xml.Serialization.XmlEnumAttribute("pcal[th]")]
        pcalth,
        
        pCi,
        
        [System.Xml.Serialization.XmlEnumAttribute("pCi/g")]
        pCig,
        
        pdl,
        
        [System.Xml.Serialization.XmlEnumAttribute("pdl.cm2")]
        pdlcm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("pdl.ft")]
        pdlft,
        
        [System.Xml.Serialization.XmlEnumAttribute("pdl/cm")]
        pdlcm,
        
        pEuc,
        
        peV,
        
        pF,
        
        pg,
        
        pgauss,
        
        pGy,
        
        pHz,
        
        pJ,
        
        pm,
        
        pN,
        
        pohm,
        
        pP,
        
        pPa,
        
        ppk,
        
        ppm,
        
        [System.Xml.Serialization.XmlEnumAttribute("ppm[mass]")]
        ppmmass,
        
        [System.Xml.Serialization.XmlEnumAttribute("ppm[vol]")]
        ppmvol,
        
        [System.Xml.Serialization.XmlEnumAttribute("ppm[vol]/degC")]
        ppmvoldegC,
        
        [System.Xml.Serialization.XmlEnumAttribute("ppm[vol]/degF")]
        ppmvoldegF,
        
        prd,
        
        ps,
        
        pS,
        
        psi,
        
        [System.Xml.Serialization.XmlEnumAttribute("psi.d/bbl")]
        psidbbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("psi.s")]
        psis,
        
        [System.Xml.Serialization.XmlEnumAttribute("psi/ft")]
        psift,
        
        [System.Xml.Serialization.XmlEnumAttribute("psi/h")]
        psih,
        
        [System.Xml.Serialization.XmlEnumAttribute("psi/m")]
        psim,
        
        [System.Xml.Serialization.XmlEnumAttribute("psi/min")]
        psimin,
        
        psi2,
        
        [System.Xml.Serialization.XmlEnumAttribute("psi2.d/(cP.ft3)")]
        psi2dcPft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("psi2/cP")]
        psi2cP,
        
        pT,
        
        [System.Xml.Serialization.XmlEnumAttribute("pt[UK]")]
        ptUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("pt[UK]/(hp.h)")]
        ptUKhph,
        
        [System.Xml.Serialization.XmlEnumAttribute("pt[US]")]
        ptUS,
        
        pV,
        
        pW,
        
        pWb,
        
        [System.Xml.Serialization.XmlEnumAttribute("qt[UK]")]
        qtUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("qt[US]")]
        qtUS,
        
        quad,
        
        [System.Xml.Serialization.XmlEnumAttribute("quad/a")]
        quada,
        
        rad,
        
        [System.Xml.Serialization.XmlEnumAttribute("rad/ft")]
        radft,
        
        [System.Xml.Serialization.XmlEnumAttribute("rad/ft3")]
        radft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("rad/m")]
        radm,
        
        [System.Xml.Serialization.XmlEnumAttribute("rad/m3")]
        radm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("rad/s")]
        rads,
        
        [System.Xml.Serialization.XmlEnumAttribute("rad/s2")]
        rads2,
        
        rd,
        
        rem,
        
        [System.Xml.Serialization.XmlEnumAttribute("rem/h")]
        remh,
        
        rev,
        
        [System.Xml.Serialization.XmlEnumAttribute("rev/ft")]
        revft,
        
        [System.Xml.Serialization.XmlEnumAttribute("rev/m")]
        revm,
        
        [System.Xml.Serialization.XmlEnumAttribute("rev/s")]
        revs,
        
        [System.Xml.Serialization.XmlEnumAttribute("rod[US]")]
        rodUS,
        
        rpm,
        
        [System.Xml.Serialization.XmlEnumAttribute("rpm/s")]
        rpms,
        
        S,
        
        s,
        
        [System.Xml.Serialization.XmlEnumAttribute("s/cm")]
        scm,
        
        [System.Xml.Serialization.XmlEnumAttribute("s/ft")]
        sft,
        
        [System.Xml.Serialization.XmlEnumAttribute("s/ft3")]
        sft3,
        
        [System.Xml.Serialization.XmlEnumAttribute("s/in")]
        sin,
        
        [System.Xml.Serialization.XmlEnumAttribute("s/kg")]
        skg,
        
        [System.Xml.Serialization.XmlEnumAttribute("s/L")]
        sL,
        
        [System.Xml.Serialization.XmlEnumAttribute("S/m")]
        Sm,
        
        [System.Xml.Serialization.XmlEnumAttribute("s/m")]
        sm,
        
        [System.Xml.Serialization.XmlEnumAttribute("s/m3")]
        sm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("s/qt[UK]")]
        sqtUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("s/qt[US]")]
        sqtUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("s/s")]
        ss,
        
        [System.Xml.Serialization.XmlEnumAttribute("sack[94lbm]")]
        sack94lbm,
        
        seca,
        
        section,
        
        sr,
        
        St,
        
        Sv,
        
        [System.Xml.Serialization.XmlEnumAttribute("Sv/h")]
        Svh,
        
        [System.Xml.Serialization.XmlEnumAttribute("Sv/s")]
        Svs,
        
        t,
        
        T,
        
        [System.Xml.Serialization.XmlEnumAttribute("t/a")]
        ta,
        
        [System.Xml.Serialization.XmlEnumAttribute("t/d")]
        td,
        
        [System.Xml.Serialization.XmlEnumAttribute("t/h")]
        th,
        
        [System.Xml.Serialization.XmlEnumAttribute("T/m")]
        Tm,
        
        [System.Xml.Serialization.XmlEnumAttribute("t/m3")]
        tm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("t/min")]
        tmin,
        
        TA,
        
        [System.Xml.Serialization.XmlEnumAttribute("Ta[t]")]
        Tat,
        
        TBq,
        
        TC,
        
        [System.Xml.Serialization.XmlEnumAttribute("Tcal[th]")]
        Tcalth,
        
        [System.Xml.Serialization.XmlEnumAttribute("TD[API]")]
        TDAPI,
        
        [System.Xml.Serialization.XmlEnumAttribute("TD[API].m")]
        TDAPIm,
        
        [System.Xml.Serialization.XmlEnumAttribute("TD[API]/(Pa.s)")]
        TDAPIPas,
        
        TEuc,
        
        TeV,
        
        TF,
        
        Tg,
        
        Tgauss,
        
        TGy,
        
        TH,
        
        [System.Xml.Serialization.XmlEnumAttribute("therm[EC]")]
        thermEC,
        
        [System.Xml.Serialization.XmlEnumAttribute("therm[UK]")]
        thermUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("therm[US]")]
        thermUS,
        
        THz,
        
        TJ,
        
        [System.Xml.Serialization.XmlEnumAttribute("TJ/a")]
        TJa,
        
        [System.Xml.Serialization.XmlEnumAttribute("Tm")]
        Tm1,
        
        TN,
        
        Tohm,
        
        [System.Xml.Serialization.XmlEnumAttribute("ton[UK]")]
        tonUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("ton[UK]/a")]
        tonUKa,
        
        [System.Xml.Serialization.XmlEnumAttribute("ton[UK]/d")]
        tonUKd,
        
        [System.Xml.Serialization.XmlEnumAttribute("ton[UK]/h")]
        tonUKh,
        
        [System.Xml.Serialization.XmlEnumAttribute("ton[UK]/min")]
        tonUKmin,
        
        [System.Xml.Serialization.XmlEnumAttribute("ton[US]")]
        tonUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("ton[US]/a")]
        tonUSa,
        
        [System.Xml.Serialization.XmlEnumAttribute("ton[US]/d")]
        tonUSd,
        
        [System.Xml.Serialization.XmlEnumAttribute("ton[US]/ft2")]
        tonUSft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("ton[US]/h")]
        tonUSh,
        
        [System.Xml.Serialization.XmlEnumAttribute("ton[US]/min")]
        tonUSmin,
        
        [System.Xml.Serialization.XmlEnumAttribute("tonf[UK]")]
        tonfUK,
        
        [System.Xml.Serialization.XmlEnumAttribute("tonf[UK].ft2")]
        tonfUKft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("tonf[UK]/ft")]
        tonfUKft,
        
        [System.Xml.Serialization.XmlEnumAttribute("tonf[UK]/ft2")]
        tonfUKft21,
        
        [System.Xml.Serialization.XmlEnumAttribute("tonf[US]")]
        tonfUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("tonf[US].ft")]
        tonfUSft,
        
        [System.Xml.Serialization.XmlEnumAttribute("tonf[US].ft2")]
        tonfUSft2,
        
        [System.Xml.Serialization.XmlEnumAttribute("tonf[US].mi")]
        tonfUSmi,
        
        [System.Xml.Serialization.XmlEnumAttribute("tonf[US].mi/bbl")]
        tonfUSmibbl,
        
        [System.Xml.Serialization.XmlEnumAttribute("tonf[US].mi/ft")]
        tonfUSmift,
        
        [System.Xml.Serialization.XmlEnumAttribute("tonf[US]/ft")]
        tonfUSft1,
        
        [System.Xml.Serialization.XmlEnumAttribute("tonf[US]/ft2")]
        tonfUSft21,
        
        [System.Xml.Serialization.XmlEnumAttribute("tonf[US]/in2")]
        tonfUSin2,
        
        tonRefrig,
        
        torr,
        
        TP,
        
        TPa,
        
        Trd,
        
        TS,
        
        TT,
        
        TV,
        
        TW,
        
        [System.Xml.Serialization.XmlEnumAttribute("TW.h")]
        TWh,
        
        TWb,
        
        uA,
        
        [System.Xml.Serialization.XmlEnumAttribute("uA/cm2")]
        uAcm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("uA/in2")]
        uAin2,
        
        ubar,
        
        uC,
        
        [System.Xml.Serialization.XmlEnumAttribute("ucal[th]")]
        ucalth,
        
        [System.Xml.Serialization.XmlEnumAttribute("ucal[th]/(s.cm2)")]
        ucalthscm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("ucal[th]/s")]
        ucalths,
        
        uCi,
        
        uEuc,
        
        ueV,
        
        uF,
        
        [System.Xml.Serialization.XmlEnumAttribute("uF/m")]
        uFm,
        
        ug,
        
        [System.Xml.Serialization.XmlEnumAttribute("ug/cm3")]
        ugcm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("ug/g")]
        ugg,
        
        [System.Xml.Serialization.XmlEnumAttribute("ug/mg")]
        ugmg,
        
        ugauss,
        
        uGy,
        
        uH,
        
        [System.Xml.Serialization.XmlEnumAttribute("uH/m")]
        uHm,
        
        uHz,
        
        uJ,
        
        um,
        
        [System.Xml.Serialization.XmlEnumAttribute("um/s")]
        ums,
        
        um2,
        
        [System.Xml.Serialization.XmlEnumAttribute("um2.m")]
        um2m,
        
        [System.Xml.Serialization.XmlEnumAttribute("umHg[0degC]")]
        umHg0degC,
        
        umol,
        
        uN,
        
        uohm,
        
        [System.Xml.Serialization.XmlEnumAttribute("uohm/ft")]
        uohmft,
        
        [System.Xml.Serialization.XmlEnumAttribute("uohm/m")]
        uohmm,
        
        uP,
        
        uPa,
        
        upsi,
        
        urad,
        
        urd,
        
        us,
        
        uS,
        
        [System.Xml.Serialization.XmlEnumAttribute("us/ft")]
        usft,
        
        [System.Xml.Serialization.XmlEnumAttribute("us/in")]
        usin,
        
        [System.Xml.Serialization.XmlEnumAttribute("us/m")]
        usm,
        
        uT,
        
        uV,
        
        [System.Xml.Serialization.XmlEnumAttribute("uV/ft")]
        uVft,
        
        [System.Xml.Serialization.XmlEnumAttribute("uV/m")]
        uVm,
        
        uW,
        
        [System.Xml.Serialization.XmlEnumAttribute("uW/m3")]
        uWm3,
        
        uWb,
        
        V,
        
        [System.Xml.Serialization.XmlEnumAttribute("V/B")]
        VB,
        
        [System.Xml.Serialization.XmlEnumAttribute("V/dB")]
        VdB,
        
        [System.Xml.Serialization.XmlEnumAttribute("V/m")]
        Vm,
        
        W,
        
        [System.Xml.Serialization.XmlEnumAttribute("W.m2.K/(J.K)")]
        Wm2KJK,
        
        [System.Xml.Serialization.XmlEnumAttribute("W/(m.K)")]
        WmK,
        
        [System.Xml.Serialization.XmlEnumAttribute("W/(m2.K)")]
        Wm2K,
        
        [System.Xml.Serialization.XmlEnumAttribute("W/(m2.sr)")]
        Wm2sr,
        
        [System.Xml.Serialization.XmlEnumAttribute("W/(m3.K)")]
        Wm3K,
        
        [System.Xml.Serialization.XmlEnumAttribute("W/cm2")]
        Wcm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("W/K")]
        WK,
        
        [System.Xml.Serialization.XmlEnumAttribute("W/kW")]
        WkW,
        
        [System.Xml.Serialization.XmlEnumAttribute("W/m2")]
        Wm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("W/m3")]
        Wm3,
        
        [System.Xml.Serialization.XmlEnumAttribute("W/mm2")]
        Wmm2,
        
        [System.Xml.Serialization.XmlEnumAttribute("W/sr")]
        Wsr,
        
        [System.Xml.Serialization.XmlEnumAttribute("W/W")]
        WW,
        
        Wb,
        
        [System.Xml.Serialization.XmlEnumAttribute("Wb.m")]
        Wbm,
        
        [System.Xml.Serialization.XmlEnumAttribute("Wb/m")]
        Wbm1,
        
        [System.Xml.Serialization.XmlEnumAttribute("Wb/mm")]
        Wbmm,
        
        wk,
        
        yd,
        
        [System.Xml.Serialization.XmlEnumAttribute("yd[BnA]")]
        ydBnA,
        
        [System.Xml.Serialization.XmlEnumAttribute("yd[BnB]")]
        ydBnB,
        
        [System.Xml.Serialization.XmlEnumAttribute("yd[Cla]")]
        ydCla,
        
        [System.Xml.Serialization.XmlEnumAttribute("yd[Ind]")]
        ydInd,
        
        [System.Xml.Serialization.XmlEnumAttribute("yd[Ind37]")]
        ydInd37,
        
        [System.Xml.Serialization.XmlEnumAttribute("yd[Ind62]")]
        ydInd62,
        
        [System.Xml.Serialization.XmlEnumAttribute("yd[Ind75]")]
        ydInd75,
        
        [System.Xml.Serialization.XmlEnumAttribute("yd[Se]")]
        ydSe,
        
        [System.Xml.Serialization.XmlEnumAttribute("yd[SeT]")]
        ydSeT,
        
        [System.Xml.Serialization.XmlEnumAttribute("yd[US]")]
        ydUS,
        
        yd2,
        
        yd3,
    }
}
