namespace resqml.v201 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.energistics.org/energyml/data/resqmlv2")]
    public enum ResqmlPropertyKind {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("absorbed dose")]
        absorbeddose,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("acceleration linear")]
        accelerationlinear,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("activity (of radioactivity)")]
        activityofradioactivity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("amount of substance")]
        amountofsubstance,

        /// <remarks/>
        amplitude,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("angle per length")]
        angleperlength,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("angle per time")]
        anglepertime,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("angle per volume")]
        anglepervolume,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("angular acceleration")]
        angularacceleration,

        /// <remarks/>
        area,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("area per area")]
        areaperarea,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("area per volume")]
        areapervolume,

        /// <remarks/>
        attenuation,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("attenuation per length")]
        attenuationperlength,

        /// <remarks/>
        azimuth,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("bubble point pressure")]
        bubblepointpressure,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("bulk modulus")]
        bulkmodulus,

        /// <remarks/>
        capacitance,

        /// <remarks/>
        categorical,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cell length")]
        celllength,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("charge density")]
        chargedensity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("chemical potential")]
        chemicalpotential,

        /// <remarks/>
        code,

        /// <remarks/>
        compressibility,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("concentration of B")]
        concentrationofB,

        /// <remarks/>
        conductivity,

        /// <remarks/>
        continuous,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cross section absorption")]
        crosssectionabsorption,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("current density")]
        currentdensity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Darcy flow coefficient")]
        Darcyflowcoefficient,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("data transmission speed")]
        datatransmissionspeed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("delta temperature")]
        deltatemperature,

        /// <remarks/>
        density,

        /// <remarks/>
        depth,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("diffusion coefficient")]
        diffusioncoefficient,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("digital storage")]
        digitalstorage,

        /// <remarks/>
        dimensionless,

        /// <remarks/>
        dip,

        /// <remarks/>
        discrete,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("dose equivalent")]
        doseequivalent,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("dose equivalent rate")]
        doseequivalentrate,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("dynamic viscosity")]
        dynamicviscosity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("electric charge")]
        electriccharge,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("electric conductance")]
        electricconductance,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("electric current")]
        electriccurrent,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("electric dipole moment")]
        electricdipolemoment,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("electric field strength")]
        electricfieldstrength,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("electric polarization")]
        electricpolarization,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("electric potential")]
        electricpotential,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("electrical resistivity")]
        electricalresistivity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("electrochemical equivalent")]
        electrochemicalequivalent,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("electromagnetic moment")]
        electromagneticmoment,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("energy length per area")]
        energylengthperarea,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("energy length per time area temperature")]
        energylengthpertimeareatemperature,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("energy per area")]
        energyperarea,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("energy per length")]
        energyperlength,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equivalent per mass")]
        equivalentpermass,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equivalent per volume")]
        equivalentpervolume,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("exposure (radioactivity)")]
        exposureradioactivity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fluid volume")]
        fluidvolume,

        /// <remarks/>
        force,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("force area")]
        forcearea,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("force length per length")]
        forcelengthperlength,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("force per force")]
        forceperforce,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("force per length")]
        forceperlength,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("force per volume")]
        forcepervolume,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("formation volume factor")]
        formationvolumefactor,

        /// <remarks/>
        frequency,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("frequency interval")]
        frequencyinterval,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("gamma ray API unit")]
        gammarayAPIunit,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("heat capacity")]
        heatcapacity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("heat flow rate")]
        heatflowrate,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("heat transfer coefficient")]
        heattransfercoefficient,

        /// <remarks/>
        illuminance,

        /// <remarks/>
        index,

        /// <remarks/>
        irradiance,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("isothermal compressibility")]
        isothermalcompressibility,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("kinematic viscosity")]
        kinematicviscosity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Lambda Rho")]
        LambdaRho,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Lame constant")]
        Lameconstant,

        /// <remarks/>
        length,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("length per length")]
        lengthperlength,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("length per temperature")]
        lengthpertemperature,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("length per volume")]
        lengthpervolume,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("level of power intensity")]
        levelofpowerintensity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("light exposure")]
        lightexposure,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("linear thermal expansion")]
        linearthermalexpansion,

        /// <remarks/>
        luminance,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("luminous efficacy")]
        luminousefficacy,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("luminous flux")]
        luminousflux,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("luminous intensity")]
        luminousintensity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("magnetic dipole moment")]
        magneticdipolemoment,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("magnetic field strength")]
        magneticfieldstrength,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("magnetic flux")]
        magneticflux,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("magnetic induction")]
        magneticinduction,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("magnetic permeability")]
        magneticpermeability,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("magnetic vector potential")]
        magneticvectorpotential,

        /// <remarks/>
        mass,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mass attenuation coefficient")]
        massattenuationcoefficient,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mass concentration")]
        massconcentration,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mass flow rate")]
        massflowrate,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mass length")]
        masslength,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mass per energy")]
        massperenergy,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mass per length")]
        massperlength,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mass per time per area")]
        masspertimeperarea,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mass per time per length")]
        masspertimeperlength,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mass per volume per length")]
        masspervolumeperlength,

        /// <remarks/>
        mobility,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("modulus of compression")]
        modulusofcompression,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("molar concentration")]
        molarconcentration,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("molar heat capacity")]
        molarheatcapacity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("molar volume")]
        molarvolume,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mole per area")]
        moleperarea,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mole per time")]
        molepertime,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mole per time per area")]
        molepertimeperarea,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("moment of force")]
        momentofforce,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("moment of inertia")]
        momentofinertia,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("moment of section")]
        momentofsection,

        /// <remarks/>
        momentum,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mu Rho")]
        MuRho,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("net to gross ratio")]
        nettogrossratio,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("neutron API unit")]
        neutronAPIunit,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nonDarcy flow coefficient")]
        nonDarcyflowcoefficient,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("operations per time")]
        operationspertime,

        /// <remarks/>
        parachor,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("per area")]
        perarea,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("per electric potential")]
        perelectricpotential,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("per force")]
        perforce,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("per length")]
        perlength,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("per mass")]
        permass,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("per volume")]
        pervolume,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("permeability length")]
        permeabilitylength,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("permeability rock")]
        permeabilityrock,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("permeability thickness")]
        permeabilitythickness,

        /// <remarks/>
        permeance,

        /// <remarks/>
        permittivity,

        /// <remarks/>
        pH,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("plane angle")]
        planeangle,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Poisson ratio")]
        Poissonratio,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pore volume")]
        porevolume,

        /// <remarks/>
        porosity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("potential difference per power drop")]
        potentialdifferenceperpowerdrop,

        /// <remarks/>
        power,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("power per volume")]
        powerpervolume,

        /// <remarks/>
        pressure,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pressure per time")]
        pressurepertime,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pressure squared")]
        pressuresquared,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pressure squared per force time per area")]
        pressuresquaredperforcetimeperarea,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pressure time per volume")]
        pressuretimepervolume,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("productivity index")]
        productivityindex,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("property multiplier")]
        propertymultiplier,

        /// <remarks/>
        quantity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("quantity of light")]
        quantityoflight,

        /// <remarks/>
        radiance,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("radiant intensity")]
        radiantintensity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("relative permeability")]
        relativepermeability,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("relative power")]
        relativepower,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("relative time")]
        relativetime,

        /// <remarks/>
        reluctance,

        /// <remarks/>
        resistance,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("resistivity per length")]
        resistivityperlength,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RESQML root property")]
        RESQMLrootproperty,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Rock Impedance")]
        RockImpedance,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("rock permeability")]
        rockpermeability,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("rock volume")]
        rockvolume,

        /// <remarks/>
        saturation,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("second moment of area")]
        secondmomentofarea,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("shear modulus")]
        shearmodulus,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("solid angle")]
        solidangle,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("solution gas-oil ratio")]
        solutiongasoilratio,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("specific activity (of radioactivity)")]
        specificactivityofradioactivity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("specific energy")]
        specificenergy,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("specific heat capacity")]
        specificheatcapacity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("specific productivity index")]
        specificproductivityindex,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("specific volume")]
        specificvolume,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("surface density")]
        surfacedensity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("temperature per length")]
        temperatureperlength,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("temperature per time")]
        temperaturepertime,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("thermal conductance")]
        thermalconductance,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("thermal conductivity")]
        thermalconductivity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("thermal diffusivity")]
        thermaldiffusivity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("thermal insulance")]
        thermalinsulance,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("thermal resistance")]
        thermalresistance,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("thermodynamic temperature")]
        thermodynamictemperature,

        /// <remarks/>
        thickness,

        /// <remarks/>
        time,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("time per length")]
        timeperlength,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("time per volume")]
        timepervolume,

        /// <remarks/>
        transmissibility,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unit productivity index")]
        unitproductivityindex,

        /// <remarks/>
        unitless,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("vapor oil-gas ratio")]
        vaporoilgasratio,

        /// <remarks/>
        velocity,

        /// <remarks/>
        volume,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("volume flow rate")]
        volumeflowrate,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("volume length per time")]
        volumelengthpertime,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("volume per area")]
        volumeperarea,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("volume per length")]
        volumeperlength,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("volume per time per area")]
        volumepertimeperarea,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("volume per time per length")]
        volumepertimeperlength,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("volume per time per time")]
        volumepertimepertime,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("volume per time per volume")]
        volumepertimepervolume,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("volume per volume")]
        volumepervolume,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("volumetric heat transfer coefficient")]
        volumetricheattransfercoefficient,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("volumetric thermal expansion")]
        volumetricthermalexpansion,

        /// <remarks/>
        work,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Young modulus")]
        Youngmodulus,
    }
}
