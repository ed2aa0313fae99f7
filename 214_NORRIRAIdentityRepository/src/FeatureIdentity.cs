/*
 * Gives each licensable feature, chipset, radio technology, option and product offering a fixed
 * integer identity, one member per value, in an int-backed enum. Most members carry a
 * System.ComponentModel Description attribute with a display text. The TypeConverter attribute
 * binds EnumDescriptionConverter to the type, so
 * TypeDescriptor.GetConverter(typeof(FeatureIdentity)) returns that converter to property grids,
 * binders and any other TypeConverter user. The values form numeric blocks with wide gaps, and no
 * two members here share a value. A member's number, not its place in the source, is its identity,
 * and None at 0 is what default(FeatureIdentity) and any unassigned field hold.
 */
namespace NORRIRA.IdentityRepository
{
    using System.ComponentModel;
    using NORRIRA.Configuration;

    /// <summary>
    ///     Identity for features
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum FeatureIdentity
    {
        /// <summary>
        ///     Default unset value
        /// </summary>
        None = 0,

        /// <summary>
        ///     TDNACORE* feature block
        /// </summary>
        [Description("TdnTaskManager")]
        TdnTaskManager = 7,

        /// <summary>
        ///     TDNA* feature block
        /// </summary>
        [Description("TdneEricssonWcdmaGpeh")]
        TdneEricssonWcdmaGpeh = 20,

        /// <summary>
        /// Values 20 to 30 run without a gap, but 31 to 33 are not declared. Casting one of those
        /// to FeatureIdentity still compiles and runs. Enum.IsDefined then returns false, and
        /// ToString gives only the digits, for example "31", with no name and no Description to
        /// show.
        /// </summary>
        [Description("TdneEricssonWcdmaCtr")]
        TdneEricssonWcdmaCtr = 21,

        [Description("TdneWcdmaUetr")]
        TdneWcdmaUetr = 22,

        [Description("TdneEricssonLteCellTrace")]
        TdneEricssonLteCellTrace = 23,

        [Description("TdneEricssonLteUeTrace")]
        TdneEricssonLteUeTrace = 24,

        [Description("TdneTelroliaWcdmaMegamonGeo")]
        TdneTelroliaWcdmaMegamonGeo = 25,

        [Description("TdneEricssonGsmMtr")]
        TdneEricssonGsmMtr = 26,

        [Description("TdneEricssonWcdmaGpehCore")]
        TdneEricssonWcdmaGpehCore = 27,

        [Description("TdneGalvorioWcdmaPchr")]
        TdneGalvorioWcdmaPchr = 28,

        [Description("TdneGalvorioWcdmaPmCounter")]
        TdneGalvorioWcdmaPmCounter = 29,

        [Description("TdneAluLtePcmdStem")]
        TdneAluLtePcmdStem = 30,

        /// <summary>
        /// This member stands alone at 34. The values 35 to 49 are undeclared, and the next block
        /// starts at 50, so any range test over these members has to list 34 on its own.
        /// </summary>
        [Description("TdnDataCollector")]
        TdnDataCollector = 34,

        /// <summary>
        ///     NORRIRA* feature block
        /// </summary>
        [Description("NORRIRA Investigation Replay")]
        NORRIRAInvestigationReplay = 50,

        /// <summary>
        /// The digits in the name are the version without its dot. Here 140 is 14.0, 070 is 0.70 in
        /// NORRIRATlh070, and 100 is 1.0 in NORRIRACallGenerator100. They are not the enum value, which
        /// is 51 here.
        /// </summary>
        [Description("NORRIRA Investigation 14.0")]
        NORRIRAInvestigation140 = 51,

        /// <summary>
        /// Description text and member name differ here: the text has spaces and a dotted version,
        /// the name has neither. Enum.Parse needs the name, and a lookup by Description needs the
        /// text, so the same value 52 is reached from two different strings.
        /// </summary>
        [Description("NORRIRA TLH 0.70")]
        NORRIRATlh070 = 52,

        [Description("NORRIRA Call Generator 1.0")]
        NORRIRACallGenerator100 = 53,

        [Description("NORRIRA Investigation 15.0")]
        NORRIRAInvestigation150 = 54,

        [Description("NORRIRA Investigation 16.0")]
        NORRIRAInvestigation160 = 55,

        /// <summary>
        /// None of the seven Reserved members (56, 57, 58, 64, 65, 70, 71) has a Description
        /// attribute. A Description lookup on them finds no attribute, so whatever fallback the
        /// reader of these attributes uses applies. Each name embeds its own number, which keeps
        /// the names unique.
        /// </summary>
        Reserved56 = 56,

        Reserved57 = 57,

        Reserved58 = 58,

        /// <summary>
        /// The values 59 to 63 are left undeclared between the two reserved runs, and 66 to 69
        /// between this run and the next.
        /// </summary>
        Reserved64 = 64,

        Reserved65 = 65,

        Reserved70 = 70,

        Reserved71 = 71,

        /// <summary>
        /// The versioned members start again at 72, after the reserved values. From 72 to 75 each
        /// release has a plain member followed by a Replay member on the next number: 72 and 73
        /// share the version text 17.0, and 74 and 75 share 18.0.
        /// </summary>
        [Description("NORRIRA Investigation 17.0")]
        NORRIRAInvestigation170 = 72,

        [Description("NORRIRA Investigation 17.0 Replay")]
        NORRIRAInvestigation170Replay = 73,

        [Description("NORRIRA Investigation 18.0")]
        NORRIRAInvestigation180 = 74,

        [Description("NORRIRA Investigation 18.0 Replay")]
        NORRIRAInvestigation180Replay = 75,

        /// <summary>
        ///     Chipset
        /// </summary>
        [Description("ST-Ericsson A")]
        StEricssonA = 100,

        /// <summary>
        /// The chipset block begins at 100. Each letter suffix is a member with its own value.
        /// Members whose names share a prefix are not linked in any way the enum can express, so
        /// code that groups them has to name each value.
        /// </summary>
        [Description("Nokia A")]
        NokiaA = 101,

        [Description("Nokia B")]
        NokiaB = 102,

        [Description("Nokia C")]
        NokiaC = 103,

        [Description("Qualcomm B")]
        QualcommB = 104,

        [Description("Qualcomm C")]
        QualcommC = 105,

        [Description("Qualcomm D")]
        QualcommD = 106,

        [Description("PCTEL SeeGull A")]
        PctelSeegullA = 107,

        [Description("Rendalor A")]
        RendalorA = 108,

        [Description("DRT Scanner")]
        DrtScanner = 109,

        [Description("Datang A")]
        DatangA = 110,

        [Description("EMP A")]
        EmpA = 111,

        [Description("Pritatro A")]
        PritatroA = 112,

        [Description("Pritatro B")]
        PritatroB = 113,

        /// <summary>
        ///     ITi
        /// </summary>
        [Description("PESQ Option")]
        PesqOption = 114,

        /// <summary>
        /// The values 115 and 117 are not declared around the two logfile reader members, which
        /// take 116 and 118.
        /// </summary>
        [Description("MTU/Pocket Logfile Reader")]
        MtuLogfileReader = 116,

        [Description("MDM Logfile Reader")]
        MdmLogfileReader = 118,

        /// <summary>
        /// The device-count members do not follow the count. One, three and six take 119, 120 and
        /// 121, while two, four, five, seven and eight take 131 to 135. A count therefore cannot be
        /// turned into a value by arithmetic: for example, two devices is 131, not 120.
        /// </summary>
        [Description("One Device Connect")]
        OneDeviceConnect = 119,

        [Description("Three Device Connect")]
        ThreeDeviceConnect = 120,

        [Description("Six Device Connect")]
        SixDeviceConnect = 121,

        /// <summary>
        /// The value 122 is skipped before the technology members, which run from 123 to 129. WIFI
        /// comes at 192, and the LTE IMS and eMBMS members at 204 and 205, so a test such as 123
        /// &lt;= v &amp;&amp; v &lt;= 129 misses three technology members.
        /// </summary>
        [Description("iDEN Technology")]
        iDENTechnology = 123,

        [Description("WIMAX Technology")]
        WIMAXTechnology = 124,

        [Description("CDMA Technology")]
        CDMATechnology = 125,

        [Description("GSM Technology")]
        GSMTechnology = 126,

        [Description("WCDMA Technology")]
        WCDMATechnology = 127,

        [Description("LTE Technology")]
        LTETechnology = 128,

        [Description("TD-SCDMA Technology")]
        TdScdmaTechnology = 129,

        [Description("Quavilor A")]
        QuavilorA = 130,

        [Description("Two Device Connect")]
        TwoDeviceConnect = 131,

        [Description("Four Device Connect")]
        FourDeviceConnect = 132,

        [Description("Five Device Connect")]
        FiveDeviceConnect = 133,

        [Description("Seven Device Connect")]
        SevenDeviceConnect = 134,

        [Description("Eight Device Connect")]
        EigthDeviceConnect = 135,

        [Description("Qualcomm E")]
        QualcommE = 136,

        [Description("Pelrebex A")]
        PelrebexA = 137,

        /// <summary>
        ///     LG Electronics
        /// </summary>
        [Description("LG A")]
        LgA = 138,

        /// <summary>
        ///     CommScope Inc.
        /// </summary>
        [Description("Caltavel A")]
        CaltavelA = 139,

        /// <summary>
        ///     PCTEL
        /// </summary>
        [Description("PCTEL Seegull B")]
        PctelSeegullB = 140,

        /// <summary>
        ///     VoIP PESQ/PolyQ Enabled
        /// </summary>
        [Description("VoIP")]
        VoIPOption = 141,

        /// <summary>
        ///     Rohde & Schwarz
        /// </summary>
        [Description("RohdeSchwarz A")]
        RohdeSchwarzA = 142,

        /// <summary>
        /// Here the Description wording differs from the member name, as it also does for the
        /// option members at 114 and 141. Name-based parsing and text-based lookup must each use
        /// their own string.
        /// </summary>
        [Description("iPerf SSH")]
        SSHOption = 143,

        [Description("ST-Ericsson B")]
        StEricssonB = 144,

        [Description("Qualcomm F")]
        QualcommF = 145,

        [Description("GCT A")]
        GctA = 146,

        [Description("Melvovo A")]
        MelvovoA = 147,

        /// <summary>
        ///     Qualcomm 8650
        /// </summary>
        [Description("Qualcomm G")]
        QualcommG = 148,

        /// <summary>
        ///     Intel + Altair LTE Modem
        /// </summary>
        [Description("Altair A")]
        AltairA = 149,

        /// <summary>
        ///     Apple Device Chipset Diagnostics
        /// </summary>
        [Description("Apple A")]
        AppleA = 150,

        /// <summary>
        ///     Dome LTE Device Chipsetss
        /// </summary>
        [Description("VIA A")]
        ViaA = 151,

        /// <summary>
        ///     Compound Logfile Reader
        /// </summary>
        [Description("Compound Logfile Reader")]
        CompoundLogfileReader = 152,

        /// <summary>
        ///     NORRIRA* Data Standard
        /// </summary>
        [Description("NORRIRA Investigation TRP Read")]
        NORRIRAInvestigationTrpRead = 153,

        /// <summary>
        /// The write and encrypt members at 154 and 155 follow the read member at 153. The pause
        /// and concat members come much later, at 195 and 196, and are not next to them.
        /// </summary>
        [Description("TRP Write")]
        TrpWrite = 154,

        [Description("TRP Encrypt")]
        TrpEncrypt = 155,

        /// <summary>
        ///     SoGQPhone integration
        /// </summary>
        [Description("Sony A")]
        SonyA = 156,

        /// <summary>
        ///     NORRIRA Pocket
        /// </summary>
        [Description("NORRIRA Pocket TRP Read")]
        NORRIRAPocketTrpRead = 157,

        /// <summary>
        ///     TranDiag non-GUI
        /// </summary>
        [Description("Garterio A")]
        GarterioA = 158,

        /// <summary>
        ///     HiSilicon ESC8620 chipset
        /// </summary>
        [Description("HiSilicon A")]
        HiSiliconA = 159,

        /// <summary>
        ///     P.OLQA Option
        /// </summary>
        [Description("P.OLQA Option, EC 1-2")]
        PolqaOptionEc12 = 160,

        /// <summary>
        /// The P.OLQA options are split into two pairs: EC 1-2 and EC 3-4 at 160 and 161, then EC
        /// 5-6 and EC 7-8 at 167 and 168, with unrelated members between them.
        /// </summary>
        [Description("P.OLQA Option, EC 3-4")]
        PolqaOptionEc34 = 161,

        /// <summary>
        ///     NORRIRA Investigation for RTU
        /// </summary>
        [Description("NORRIRA Rtu TRP Read")]
        NORRIRARtuTrpRead = 162,

        /// <summary>
        ///     Rendalor
        /// </summary>
        [Description("Rendalor B")]
        RendalorB = 163,

        /// <summary>
        ///     Sony v2.0.0
        /// </summary>
        [Description("Sony B")]
        SonyB = 164,

        /// <summary>
        ///     MRL
        /// </summary>
        [Description("ODM-MTSI")]
        OdmMtsi = 165,

        [Description("ODM-ABM")]
        OdmAbm = 166,

        [Description("P.OLQA Option, EC 5-6")]
        PolqaOptionEc56 = 167,

        /// <summary>
        /// After 168 the values jump to 186, leaving 169 to 185 undeclared.
        /// </summary>
        [Description("P.OLQA Option, EC 7-8")]
        PolqaOptionEc78 = 168,

        /// <summary>
        ///     ODM Generic
        /// </summary>
        [Description("ODM-IpRecording")]
        OdmIpRecording = 186,

        /// <summary>
        ///     NORRIRA Symphony
        /// </summary>
        [Description("NORRIRA Symphony TRP Read")]
        NORRIRASymphonyTrpRead = 187,

        /// <summary>
        ///     Clone of options 114 - 161 (except 116) but with an upper
        ///     restriction to max of 5 active instances that can be run
        ///     simultaneously.
        /// </summary>
        [Description("MaxActiveEquipment")]
        MaxActiveEquipment = 188,

        /// <summary>
        ///     Clone of P.OLQA Option, EC 1-2 (160) but with an upper
        ///     restriction to max of 5 active instances that can be run
        ///     simultaneously.
        /// </summary>
        [Description("MaxActivePolqa")]
        MaxActivePolqa = 189,

        /// <summary>
        ///     Quavilor Exynos 8895 Octa
        /// </summary>
        [Description("Qualcomm H")]
        QualcommH = 190,

        /// <summary>
        ///     Voice Qulity Measurement Services
        /// </summary>
        [Description("VqMon")]
        VqMon = 191,

        /// <summary>
        ///     WIFI Technology
        /// </summary>
        [Description("WIFI Technology")]
        WIFITechnology = 192,

        [Description("HiSilicon B")]
        HiSiliconB = 193,

        /// <summary>
        ///     Reserved for MultiConnect
        /// </summary>
        [Description("MultiConnect")]
        MultiConnect = 194,

        /// <summary>
        ///     Reserved for Tethering
        /// </summary>
        [Description("TRP Pause")]
        TrpPause = 195,

        [Description("TRP Concat")]
        TrpConcat = 196,

        /// <summary>
        ///     NORRIRA and 3rd party data standard
        /// </summary>
        [Description("NORRIRA Monitor Master TRP Read")]
        NORRIRAMonitorMasterTrpRead = 197,

        /// <summary>
        ///     Quavilor BL EXYNOS8895 Chipset
        /// </summary>
        [Description("Quavilor B")]
        QuavilorB = 198,

        /// <summary>
        ///     Sony SEED based qualcomm 845 chipset
        /// </summary>
        [Description("Sony C")]
        SonyC = 199,

        /// <summary>
        ///     TI Map Download Service
        /// </summary>
        [Description("TiMapDownload")]
        TiMapDownload = 200,

        /// <summary>
        ///     TI Automated KPI Report Generation Service
        /// </summary>
        [Description("TiKpiReportGenerator,")]
        TiKpiReportGenerator = 201,

        /// <summary>
        ///     Dome VentureA Chipset
        /// </summary>
        [Description("VentureA,")]
        VentureA = 202,

        /// <summary>
        ///     Intel Chipset (Venus)
        /// </summary>
        [Description("IntelA,")]
        IntelA = 203,

        [Description("LTE IMS Technology")]
        LTEImsTechnology = 204,

        [Description("LTE eMBMS Technology")]
        LTEeMbmsTechnology = 205,

        [Description("Quavilor C")]
        QuavilorC = 206,

        /// <summary>
        /// At 207 the low block ends. The next declared value is 450, so 208 to 449 cast to this
        /// enum are all undeclared values.
        /// </summary>
        [Description("TiKpiReportB")]
        TiKpiReportB = 207,

        /// <summary>
        /// Note: Keep the following Ids in ascending order
        /// </summary>

        [Description("NORRIRADeviceApi170")]
        NORRIRADeviceApi170 = 450,

        /// <summary>
        /// These versioned members sit at 450 and 451, apart from the unversioned NORRIRADeviceApi
        /// offering at 1015.
        /// </summary>
        [Description("NORRIRADeviceApi180")]
        NORRIRADeviceApi180 = 451,

        /// <summary>
        ///     TDME
        /// </summary>
        [Description("TddGsmWcdmaHspa")]
        TddGsmWcdmaHspa = 506,

        /// <summary>
        /// The values in this block step unevenly: 506, 508, then 510 to 512. No member takes 507
        /// or 509, so adding one to a member's value does not reliably reach another member.
        /// </summary>
        [Description("TddCdmaEvdo")]
        TddCdmaEvdo = 508,

        [Description("TddLte")]
        TddLte = 510,

        [Description("TddTdScdma")]
        TddTdScdma = 511,

        [Description("TddWimax")]
        TddWimax = 512,

        /// <summary>
        /// The values 513 to 519 are not declared before this run of three, 520 to 522.
        /// </summary>
        [Description("TddAutomatedDataProcessing")]
        TddAutomatedDataProcessing = 520,

        [Description("TdGoogleMap")]
        TdGoogleMap = 521,

        [Description("TdBingMap")]
        TdBingMap = 522,

        /// <summary>
        /// Around this member, 523 to 533 are undeclared before it and 535 and 536 after it.
        /// </summary>
        [Description("TddCallTraceEricssonUmts")]
        TddCallTraceEricssonUmts = 534,

        [Description("TddReportScriptBuilder")]
        TddReportScriptBuilder = 537,

        [Description("TddIpAnalysis")]
        TddIpAnalysis = 538,

        /// <summary>
        ///     TDME_DM*Feature Block
        /// </summary>
        [Description("TdeDmNoOfDevice")]
        TdeDmNoOfDevice = 577,

        /// <summary>
        /// These members step by four from 582 to 598. Their offsets from the Tdd members with the
        /// same technology suffix are not fixed: 582 minus 506 is 76, but 586 minus 508 is 78. A
        /// fixed offset therefore cannot map one prefix onto the other.
        /// </summary>
        [Description("TdeDmGsmWcdmaHspaPlus")]
        TdeDmGsmWcdmaHspaPlus = 582,

        [Description("TdeDmCdmaEvdo")]
        TdeDmCdmaEvdo = 586,

        [Description("TdeDmLte")]
        TdeDmLte = 590,

        [Description("TdeDmTdScdma")]
        TdeDmTdScdma = 594,

        [Description("TdeDmWimax")]
        TdeDmWimax = 598,

        /// <summary>
        /// The values 600 to 602 sit inside the TdeDm range, yet their Description texts use the
        /// chipset wording of the block that starts at 100.
        /// </summary>
        [Description("ST-Ericsson SecondEdition")]
        StEricssonSecondEdition = 600,

        [Description("Qualcomm Extended")]
        QualcommExtended = 601,

        [Description("LTE Common")]
        LTECommon = 602,

        [Description("TdeDmCallTraceUmts")]
        TdeDmCallTraceUmts = 622,

        [Description("TdeDmIpAnalysis")]
        TdeDmIpAnalysis = 626,

        /// <summary>
        /// This Tdd member at 632 lies between the TdeDm members at 626 and 633. Above 600 the two
        /// prefixes are interleaved by value rather than kept in separate ranges.
        /// </summary>
        [Description("TddEpAppleAnalysis")]
        TddEpAppleAnalysis = 632,

        [Description("TdeDmAnalyticCet")]
        TdeDmAnalyticCet = 633,

        [Description("TdeDmAnalyticVolte")]
        TdeDmAnalyticVolte = 634,

        [Description("TdeDmAnalyticIndoor")]
        TdeDmAnalyticIndoor = 639,

        [Description("TddReplay")]
        TddReplay = 641,

        [Description("TdeDmAnalyticBenchMarking")]
        TdeDmAnalyticBenchMarking = 642,

        /// <summary>
        /// This Description keeps the digits of the name, unlike the versioned members from 51 to
        /// 75, whose texts spell out a dotted version. The unversioned Discovery Device member is
        /// 1040, and there is no arithmetic link between 643 and 1040.
        /// </summary>
        [Description("NORRIRADiscoveryDevice100")]
        NORRIRADiscoveryDevice100 = 643,

        [Description("TddProfessional")]
        TddProfessional = 645,

        /// <summary>
        /// The value 646 is skipped. The regional members then take 647 to 652 without a gap.
        /// </summary>
        [Description("TddProfessionalChina")]
        TddProfessionalChina = 647,

        [Description("TddProfessionalIndia")]
        TddProfessionalIndia = 648,

        [Description("TddProfessionalAsean")]
        TddProfessionalAsean = 649,

        [Description("TddProfessionalPakistan")]
        TddProfessionalPakistan = 650,

        [Description("TddProfessionalMEA")]
        TddProfessionalMEA = 651,

        [Description("TddProfessionalRussia")]
        TddProfessionalRussia = 652,

        [Description("NORRIRADiscoveryEnterpriseDeviceModule100")]
        NORRIRADiscoveryEnterpriseDeviceModule100 = 653,

        [Description("TdeDmMultiVendor")]
        TdeDmMultiVendor = 654,

        [Description("NORRIRADiscoveryEnterpriseDeviceModuleLocalClient100")]
        NORRIRADiscoveryEnterpriseDeviceModuleLocalClient100 = 655,

        [Description("TdeDmRhodeSchwartz")]
        TdeDmRhodeSchwartz = 659,

        [Description("TddCallTraceEricssonLte")]
        TddCallTraceEricssonLte = 660,

        [Description("TddMultiVendor")]
        TddMultiVendor = 661,

        [Description("TddRhodeSchwartz")]
        TddRhodeSchwartz = 662,

        [Description("TddEpIndoor")]
        TddEpIndoor = 663,

        [Description("TddEpVoLte")]
        TddEpVoLte = 664,

        /// <summary>
        /// The values 665 and 666 are skipped before the run 667 to 669.
        /// </summary>
        [Description("TddDriveTestReport")]
        TddDriveTestReport = 667,

        [Description("TddIndoor")]
        TddIndoor = 668,

        [Description("TddReportScriptExecution")]
        TddReportScriptExecution = 669,

        /// <summary>
        /// The unversioned Discovery Enterprise member is 1180. The numbers 682 and 1180 have no
        /// arithmetic relation.
        /// </summary>
        [Description("NORRIRADiscoveryEnterprise100")]
        NORRIRADiscoveryEnterprise100 = 682,

        [Description("TdeDmCallTraceLte")]
        TdeDmCallTraceLte = 683,

        /// <summary>
        /// At 685 this block ends, and the offering members start at 1000.
        /// </summary>
        [Description("TddMultipathConcurrencyModule")]
        TddMultipathConcurrencyModule = 685,

        /// <summary>
        ///     NORRIRA* Solution Offering
        /// </summary>
        [Description("NORRIRA Investigation")]
        NORRIRAInvestigation = 1000,

        /// <summary>
        /// The unversioned offerings from 1000 up have no numeric link to the versioned NORRIRA
        /// Investigation members such as 51 or 72.
        /// </summary>
        [Description("NORRIRA Investigation DriveTester")]
        NORRIRAInvestigationDriveTester = 1010,

        [Description("NORRIRADeviceApi")]
        NORRIRADeviceApi = 1015,

        /// <summary>
        /// From 1020 to 1220 the offerings step by exactly 20. The values 1010 and 1015 break that
        /// pattern below, and 1241 and 1260 to 1263 break it above, so an offering's value cannot
        /// be worked out from its position in the list.
        /// </summary>
        [Description("NORRIRA Pocket")]
        NORRIRAPocket = 1020,

        /// <summary>
        ///     TDE
        /// </summary>
        [Description("NORRIRA Discovery Device")]
        NORRIRADiscoveryDevice = 1040,

        [Description("NORRIRA Symphony")]
        NORRIRASymphony = 1060,

        [Description("NORRIRA Automatic")]
        NORRIRAAutomatic = 1080,

        [Description("NORRIRA Monitor Master")]
        NORRIRAMonitorMaster = 1100,

        [Description("NORRIRA Visualization")]
        NORRIRAVisualization = 1120,

        [Description("NORRIRA RouteFinder")]
        NORRIRARouteFinder = 1140,

        [Description("NORRIRA RouteUtility")]
        NORRIRARouteUtility = 1160,

        [Description("NORRIRA Discovery Enterprise")]
        NORRIRADiscoveryEnterprise = 1180,

        /// <summary>
        /// The value 1200 sits right next to 1201, which belongs to the data navigator members
        /// declared further down. Two adjacent numbers therefore belong to unrelated groups, and a
        /// range test crossing 1200 picks up members of both.
        /// </summary>
        [Description("NORRIRADiscoveryEnterpriseDeviceModule")]
        NORRIRADiscoveryEnterpriseDeviceModule = 1200,

        [Description("NORRIRADiscoveryEnterpriseDeviceModuleLocalClient")]
        NORRIRADiscoveryEnterpriseDeviceModuleLocalClient = 1220,

        [Description("NORRIRADiscoveryNetworkProfessional")]
        NORRIRADiscoveryNetworkProfessional = 1241,

        [Description("NORRIRALogfileRouter")]
        NORRIRALogfileRouter = 1260,

        [Description("NORRIRADiscoveryDataHub")]
        NORRIRADiscoveryDataHub = 1261,

        [Description("NORRIRADiscoveryDashboardBuilder")]
        NORRIRADiscoveryDashboardBuilder = 1262,

        [Description("NORRIRADiscoveryDashboardViewer")]
        NORRIRADiscoveryDashboardViewer = 1263,

        /// <summary>
        /// At 1270 is the largest value in the offering block. The data navigator members declared
        /// after it go back down to 1201, so in this part of the file the source order is not
        /// numeric order.
        /// </summary>
        [Description("IBuildNetCore")]
        IBuildNetCore = 1270,

        /// <summary>
        ///     NORRIRA DataNavigator Feature Block
        /// </summary>
        [Description("TdnEricssonGpeh")]
        TdnEricssonGpeh = 1201,

        [Description("TdnEricssonUetr")]
        TdnEricssonUetr = 1202,

        [Description("TdnEricssonCellTrace")]
        TdnEricssonCellTrace = 1203,

        [Description("TdnNokSieNwMegamonWcdma")]
        TdnNokSieNwMegamonWcdma = 1204,

        [Description("TdnEricssonMtrCtr")]
        TdnEricssonMtrCtr = 1205,

        [Description("TdnEricssonUeTrace")]
        TdnEricssonUeTrace = 1206,

        [Description("TdnEricssonRpmo")]
        TdnEricssonRpmo = 1207,

        [Description("TdnGalvorioPchrWcdma")]
        TdnGalvorioPchrWcdma = 1208,

        [Description("TdnGalvorioPchrWcdmaGeoloc")]
        TdnGalvorioPchrWcdmaGeoloc = 1209,

        [Description("TdnEricssonGpehGeolocation")]
        TdnEricssonGpehGeolocation = 1210,

        /// <summary>
        /// The value 1211 is not declared, so the run from 1201 to 1215 has one gap, just before
        /// this member.
        /// </summary>
        [Description("TdnEricssonLteGeolocation")]
        TdnEricssonLteGeolocation = 1212,

        [Description("TdnGalvorioPmCounter")]
        TdnGalvorioPmCounter = 1213,

        [Description("TdnAluLtePcmdStem")]
        TdnAluLtePcmdStem = 1214,

        [Description("TdnEricssonLteVolteAnalyt")]
        TdnEricssonLteVolteAnalyt = 1215,

        /// <summary>
        /// This tier sits at 1230 to 1233, between NORRIRADiscoveryEnterpriseDeviceModuleLocalClient
        /// at 1220 and NORRIRADiscoveryNetworkProfessional at 1241 in the offering block.
        /// </summary>
        [Description("TdneStarter")]
        TdneStarter = 1230,

        [Description("TdneBase")]
        TdneBase = 1231,

        [Description("TdneExpanded")]
        TdneExpanded = 1232,

        [Description("TdneMaximal")]
        TdneMaximal = 1233,

        /// <summary>
        /// 1242 is next to NORRIRADiscoveryNetworkProfessional at 1241 in the offering block. 1249 and
        /// 1250 leave 1243 to 1248 undeclared.
        /// </summary>
        [Description("TdnGoogleMap")]
        TdnGoogleMap = 1242,

        [Description("TdnAllVendorTechComb")]
        TdnAllVendorTechComb = 1249,

        [Description("TdnEldeVanCombined")]
        TdnEldeVanCombined = 1250,

        /// <summary>
        ///     NORRIRA Discovery Log File Reader
        /// </summary>
        [Description("LfrAdhoc")]
        LfrAdhoc = 1400,

        /// <summary>
        /// The reader members 1400 to 1402 and the hub members 1403 to 1412 form one unbroken run.
        /// The adhoc, rule engine and PESQ merge features appear in both groups, exactly three
        /// apart: 1400 and 1403, 1401 and 1404, 1402 and 1405.
        /// </summary>
        [Description("LfrRuleEngine")]
        LfrRuleEngine = 1401,

        [Description("LfrPesqMerge")]
        LfrPesqMerge = 1402,

        /// <summary>
        ///     NORRIRA Discovery Log Hub
        /// </summary>
        [Description("TddhAdHoc")]
        TddhAdHoc = 1403,

        [Description("TddhRuleEngine")]
        TddhRuleEngine = 1404,

        [Description("TddhPesqMerge")]
        TddhPesqMerge = 1405,

        [Description("TddhInBuilding")]
        TddhInBuilding = 1406,

        [Description("Tddh50Dt")]
        Tddh50Dt = 1407,

        /// <summary>
        /// Values 1408 to 1410 go from 4G down to 2G as the numbers rise. Comparing values
        /// therefore does not order these members by generation.
        /// </summary>
        [Description("Tddh4G")]
        Tddh4G = 1408,

        [Description("Tddh3G")]
        Tddh3G = 1409,

        [Description("Tddh2G")]
        Tddh2G = 1410,

        [Description("TddhVoLte")]
        TddhVoLte = 1411,

        [Description("TddhM2M")]
        TddhM2M = 1412,

        /// <summary>
        ///     NORRIRA Data Hub
        /// </summary>
        NORRIRADiscoveryDataHub110 = 1450,

        /// <summary>
        /// Neither data hub release member has a Description attribute. NORRIRADiscoveryDataHub at
        /// 1261 is a separate member with its own value.
        /// </summary>
        NORRIRADiscoveryDataHub120 = 1451,

        /// <summary>
        ///     iBuildNet Client
        /// </summary>
        [Description("IBuildNetDas")]
        IBuildNetDas = 1500,

        /// <summary>
        /// The client members take 1500 to 1504 in one run. They are kept apart from the core
        /// member at 1270.
        /// </summary>
        [Description("IBuildNetDesktop")]
        IBuildNetDesktop = 1501,

        [Description("IBuildNetServerAccess")]
        IBuildNetServerAccess = 1502,

        [Description("IBuildNetTablet")]
        IBuildNetTablet = 1503,

        [Description("IBuildNetViewer")]
        IBuildNetViewer = 1504,

        /// <summary>
        /// Written: features that the programs' capability and licence tables name and that
        /// stood nowhere. They take free numbers from 2000, below the test members.
        /// </summary>
        [Description("AplReceiveOnly")]
        AplReceiveOnly = 2000,

        /// <summary>
        /// From 2000 to 2081, 82 members run without a gap, in ordinal alphabetical order of their
        /// names. A new member placed in its alphabetical spot would shift the value of every
        /// member after it unless it takes 2082.
        /// </summary>
        [Description("AvdExpertise")]
        AvdExpertise = 2001,

        [Description("AvdInfoRelay")]
        AvdInfoRelay = 2002,

        [Description("AvdScheduler")]
        AvdScheduler = 2003,

        [Description("AvdSchedulerAdmin")]
        AvdSchedulerAdmin = 2004,

        [Description("BgsExpandTxPwr")]
        BgsExpandTxPwr = 2005,

        [Description("BgsLookIn")]
        BgsLookIn = 2006,

        [Description("BgsNplReport")]
        BgsNplReport = 2007,

        [Description("BgsScanRep")]
        BgsScanRep = 2008,

        [Description("EpsPreprocessMakeCatalog")]
        EpsPreprocessMakeCatalog = 2009,

        [Description("EpsPropAnalysis")]
        EpsPropAnalysis = 2010,

        [Description("External")]
        External = 2011,

        [Description("FrqClearance")]
        FrqClearance = 2012,

        [Description("InterferenceCtrl")]
        InterferenceCtrl = 2013,

        [Description("KeplerBrw")]
        KeplerBrw = 2014,

        [Description("LICENSED_ACTIVE_DAS_FEATURE_LICENSE_ROUTE_DIARY")]
        LICENSED_ACTIVE_DAS_FEATURE_LICENSE_ROUTE_DIARY = 2015,

        [Description("LICENSED_CDMA_FEATURE_LICENSE_ROUTE_DAIRY")]
        LICENSED_CDMA_FEATURE_LICENSE_ROUTE_DAIRY = 2016,

        [Description("LICENSED_EBS_FEATURE_LICENSE_ROUTE_DIARY")]
        LICENSED_EBS_FEATURE_LICENSE_ROUTE_DIARY = 2017,

        [Description("LICENSED_LTE_FEATURE_LICENSE_ROUTE_DAIRY")]
        LICENSED_LTE_FEATURE_LICENSE_ROUTE_DAIRY = 2018,

        [Description("LICENSED_PASSIVE_DAS_FEATURE_LICENSE_ROUTE_DIARY")]
        LICENSED_PASSIVE_DAS_FEATURE_LICENSE_ROUTE_DIARY = 2019,

        [Description("LICENSED_PMR_FEATURE_LICENSE_ROUTE_DAIRY")]
        LICENSED_PMR_FEATURE_LICENSE_ROUTE_DAIRY = 2020,

        [Description("LICENSED_UMTS_FEATURE_LICENSE_ROUTE_DAIRY")]
        LICENSED_UMTS_FEATURE_LICENSE_ROUTE_DAIRY = 2021,

        [Description("LICENSED_UNLICENSED_POWER_FEATURE_LICENSE_ROUTE_DIARY")]
        LICENSED_UNLICENSED_POWER_FEATURE_LICENSE_ROUTE_DIARY = 2022,

        [Description("LICENSED_UWB_FEATURE_LICENSE_ROUTE_DIARY")]
        LICENSED_UWB_FEATURE_LICENSE_ROUTE_DIARY = 2023,

        [Description("MaintenanceMode")]
        MaintenanceMode = 2024,

        [Description("MapViewGsm")]
        MapViewGsm = 2025,

        [Description("MapViewLte")]
        MapViewLte = 2026,

        [Description("MapViewLteFdd")]
        MapViewLteFdd = 2027,

        [Description("MapViewLteTdd")]
        MapViewLteTdd = 2028,

        [Description("MapViewNr")]
        MapViewNr = 2029,

        [Description("MapViewTdscdma")]
        MapViewTdscdma = 2030,

        [Description("MapViewWcdma")]
        MapViewWcdma = 2031,

        [Description("MapViewWcdmaFdd")]
        MapViewWcdmaFdd = 2032,

        [Description("MapViewWcdmaTdd")]
        MapViewWcdmaTdd = 2033,

        [Description("MobileRadioService")]
        MobileRadioService = 2034,

        [Description("MonObjBrw")]
        MonObjBrw = 2035,

        [Description("MonObjBrwEdit")]
        MonObjBrwEdit = 2036,

        [Description("NearParam")]
        NearParam = 2037,

        [Description("PRODUCT_FEATURE_LICENSE_NAVIGATION")]
        PRODUCT_FEATURE_LICENSE_NAVIGATION = 2038,

        [Description("PRODUCT_FEATURE_LICENSE_ROUTE_DIARY")]
        PRODUCT_FEATURE_LICENSE_ROUTE_DIARY = 2039,

        [Description("PlsAppFigure")]
        PlsAppFigure = 2040,

        [Description("PlsInfoServices")]
        PlsInfoServices = 2041,

        [Description("ProbeRohdeSchwarzTsm")]
        ProbeRohdeSchwarzTsm = 2042,

        [Description("RouteConcat")]
        RouteConcat = 2043,

        [Description("RoutePause")]
        RoutePause = 2044,

        [Description("RouteUtility")]
        RouteUtility = 2045,

        [Description("RouteUtilityAnt")]
        RouteUtilityAnt = 2046,

        [Description("RouteUtilityCdmaExtended")]
        RouteUtilityCdmaExtended = 2047,

        [Description("RouteUtilityCdmaOneX")]
        RouteUtilityCdmaOneX = 2048,

        [Description("RouteUtilityEvdo")]
        RouteUtilityEvdo = 2049,

        [Description("RouteUtilityGsm")]
        RouteUtilityGsm = 2050,

        [Description("RouteUtilityGsmExtended")]
        RouteUtilityGsmExtended = 2051,

        [Description("RouteUtilityLte")]
        RouteUtilityLte = 2052,

        [Description("RouteUtilityNmt")]
        RouteUtilityNmt = 2053,

        [Description("RouteUtilityTdma")]
        RouteUtilityTdma = 2054,

        [Description("RouteUtilityUmts")]
        RouteUtilityUmts = 2055,

        [Description("RouteUtilityWriteEncrypted")]
        RouteUtilityWriteEncrypted = 2056,

        [Description("RouteUtilityWriteTrp")]
        RouteUtilityWriteTrp = 2057,

        [Description("RpaEditor")]
        RpaEditor = 2058,

        [Description("RpaRadioForm")]
        RpaRadioForm = 2059,

        [Description("Sigma")]
        Sigma = 2060,

        [Description("SigmaHousingAutoUpdate")]
        SigmaHousingAutoUpdate = 2061,

        [Description("SmtpGateway")]
        SmtpGateway = 2062,

        [Description("StarEd")]
        StarEd = 2063,

        [Description("StarHlp")]
        StarHlp = 2064,

        [Description("StarSc")]
        StarSc = 2065,

        [Description("TdnAtnTCombined")]
        TdnAtnTCombined = 2066,

        [Description("TidcArchive")]
        TidcArchive = 2067,

        [Description("TidcCollect")]
        TidcCollect = 2068,

        [Description("TidcImport")]
        TidcImport = 2069,

        [Description("TidcMobile")]
        TidcMobile = 2070,

        [Description("TidcSeats")]
        TidcSeats = 2071,

        [Description("TidcWeb")]
        TidcWeb = 2072,

        [Description("TirsBgsRep")]
        TirsBgsRep = 2073,

        [Description("TirsDataReport")]
        TirsDataReport = 2074,

        [Description("TirsNis")]
        TirsNis = 2075,

        [Description("TirsSmtp")]
        TirsSmtp = 2076,

        [Description("UuisExpertise")]
        UuisExpertise = 2077,

        [Description("UuisInfoRelay")]
        UuisInfoRelay = 2078,

        [Description("UuisSeats")]
        UuisSeats = 2079,

        [Description("ViattBrw")]
        ViattBrw = 2080,

        [Description("WebMap")]
        WebMap = 2081,

        /// <summary>
        /// The five UnitTest members, 65530 to 65534, have no Description. They lie far above every
        /// other value, so 2082 to 65529 are undeclared.
        /// </summary>
        UnitTest1 = 65530,

        UnitTest2 = 65531,

        UnitTest3 = 65532,

        UnitTest4 = 65533,

        /// <summary>
        /// At 65534 is the largest declared value. The enum is int-backed, so larger numbers still
        /// cast to FeatureIdentity without error, but Enum.IsDefined returns false for them.
        /// </summary>
        UnitTest5 = 65534
    }
}
