namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// The Qualcomm models: every member that the other parts use as an identity of this family. Each identity is made
    /// from the member's name; the model text is the name the devices report where the products list shows one in plain
    /// text, and the manufacturer is the maker under which the products list files the model.
    /// </summary>
    public sealed partial class Qualcomm
    {
        public static readonly Identity Generic = new Identity("Generic");
        public static readonly Identity A501 = new Identity("A501");
        public static readonly Identity A706 = new Identity("A706");
        public static readonly Identity A707 = new Identity("A707");
        public static readonly Identity A737 = new Identity("A737");
        public static readonly Identity A867 = new Identity("A867");
        public static readonly Identity AC250U = new Identity("AC250U");
        public static readonly Identity Ac2738 = new Identity("Ac2738");
        public static readonly Identity AC313U = new Identity("AC313U");
        public static readonly Identity AC319U = new Identity("AC319U");
        public static readonly Identity AC320U = new Identity("AC320U");
        public static readonly Identity AC330U = new Identity("AC330U");
        public static readonly Identity AC340U = new Identity("AC340U");
        public static readonly Identity AC341U = new Identity("AC341U");
        public static readonly Identity AC501 = new Identity("AC501");
        public static readonly Identity AC503 = new Identity("AC503");
        public static readonly Identity AC5710 = new Identity("AC5710");
        public static readonly Identity AC595 = new Identity("AC595");
        public static readonly Identity AC771S = new Identity("AC771S");
        public static readonly Identity AC781S = new Identity("AC781S");
        public static readonly Identity AC875 = new Identity("AC875");
        public static readonly Identity AC88x = new Identity("AC88x");
        public static readonly Identity Acj8710 = new Identity("Acj8710");
        public static readonly Identity ADU635WAEVDO = new Identity("ADU635WAEVDO");
        public static readonly Identity ADU635WAUMTS = new Identity("ADU635WAUMTS");
        public static readonly Identity ADU895 = new Identity("ADU895");
        public static readonly Identity Ahs3Us = new Identity("Ahs3Us");
        public static readonly Identity Ahs3W = new Identity("Ahs3W");
        public static readonly Identity AL611 = new Identity("AL611");
        public static readonly Identity AL621 = new Identity("AL621");
        public static readonly Identity arc = new Identity("arc");
        public static readonly Identity arcS = new Identity("arcS");
        public static readonly Identity arcs1001 = new Identity("arcs1001");
        public static readonly Identity ATBSI = new Identity("ATBSI");
        public static readonly Identity AX380 = new Identity("AX380");
        public static readonly Identity BU580 = new Identity("BU580");
        public static readonly Identity C325 = new Identity("C325");
        public static readonly Identity C501 = new Identity("C501");
        public static readonly Identity C5303 = new Identity("C5303");
        public static readonly Identity C6522 = new Identity("C6522");
        public static readonly Identity C6833 = new Identity("C6833");
        public static readonly Identity C6903 = new Identity("C6903");
        public static readonly Identity C8600 = new Identity("C8600");
        public static readonly Identity CDU680 = new Identity("CDU680");
        public static readonly Identity CF360 = new Identity("CF360");
        public static readonly Identity CmmbCmp240D = new Identity("CmmbCmp240D");
        public static readonly Identity CmmbCmp240DH = new Identity("CmmbCmp240DH");
        public static readonly Identity CNU680 = new Identity("CNU680");
        public static readonly Identity CU320 = new Identity("CU320");
        public static readonly Identity CU500 = new Identity("CU500");
        public static readonly Identity CU575 = new Identity("CU575");
        public static readonly Identity D10 = new Identity("D10");
        public static readonly Identity D41HW = new Identity("D41HW");
        public static readonly Identity D5503 = new Identity("D5503");
        public static readonly Identity D6503 = new Identity("D6503");
        public static readonly Identity D6503Odm = new Identity("D6503Odm");
        public static readonly Identity D6603 = new Identity("D6603");
        public static readonly Identity D6616 = new Identity("D6616");
        public static readonly Identity D727 = new Identity("D727");
        public static readonly Identity D727Odm = new Identity("D727Odm");
        public static readonly Identity D801 = new Identity("D801");
        public static readonly Identity D801Odm = new Identity("D801Odm");
        public static readonly Identity D801QmiCm = new Identity("D801QmiCm");
        public static readonly Identity D803 = new Identity("D803");
        public static readonly Identity D803Odm = new Identity("D803Odm");
        public static readonly Identity D858 = new Identity("D858");
        public static readonly Identity D959 = new Identity("D959");
        public static readonly Identity D959Odm = new Identity("D959Odm");
        public static readonly Identity DopodS900 = new Identity("DopodS900");
        public static readonly Identity DroidDna = new Identity("DroidDna");
        public static readonly Identity DroidUltra = new Identity("DroidUltra");
        public static readonly Identity E173 = new Identity("E173");
        public static readonly Identity E180 = new Identity("E180");
        public static readonly Identity E1820 = new Identity("E1820");
        public static readonly Identity E182E = new Identity("E182E");
        public static readonly Identity E1831 = new Identity("E1831");
        public static readonly Identity E220 = new Identity("E220");
        public static readonly Identity E270 = new Identity("E270");
        public static readonly Identity E270Plus = new Identity("E270Plus");
        public static readonly Identity E353 = new Identity("E353");
        public static readonly Identity E367 = new Identity("E367");
        public static readonly Identity E372 = new Identity("E372");
        public static readonly Identity E3730 = new Identity("E3730");
        public static readonly Identity E392 = new Identity("E392");
        public static readonly Identity E397 = new Identity("E397");
        public static readonly Identity E398 = new Identity("E398");
        public static readonly Identity E620 = new Identity("E620");
        public static readonly Identity E630 = new Identity("E630");
        public static readonly Identity E6553 = new Identity("E6553");
        public static readonly Identity E6710 = new Identity("E6710");
        public static readonly Identity E815 = new Identity("E815");
        public static readonly Identity E870 = new Identity("E870");
        public static readonly Identity E975 = new Identity("E975");
        public static readonly Identity EC306 = new Identity("EC306");
        public static readonly Identity EC367 = new Identity("EC367");
        public static readonly Identity EM660 = new Identity("EM660");
        public static readonly Identity enVTouch = new Identity("enVTouch");
        public static readonly Identity ETS2055 = new Identity("ETS2055");
        public static readonly Identity EX720 = new Identity("EX720");
        public static readonly Identity F160LV = new Identity("F160LV");
        public static readonly Identity F180K = new Identity("F180K");
        public static readonly Identity F180L = new Identity("F180L");
        public static readonly Identity F180S = new Identity("F180S");
        public static readonly Identity F320S = new Identity("F320S");
        public static readonly Identity F5 = new Identity("F5");
        public static readonly Identity FFA9005 = new Identity("FFA9005");
        public static readonly Identity FnOne = new Identity("FnOne");
        public static readonly Identity Galapagos = new Identity("Galapagos");
        public static readonly Identity GlobeTrotterExpressHsupa = new Identity("GlobeTrotterExpressHsupa");
        public static readonly Identity Gobi2000 = new Identity("Gobi2000");
        public static readonly Identity GT3Gp = new Identity("GT3Gp");
        public static readonly Identity GT72Ready = new Identity("GT72Ready");
        public static readonly Identity GtI9158V = new Identity("GtI9158V");
        public static readonly Identity GtI9210 = new Identity("GtI9210");
        public static readonly Identity GTI93001 = new Identity("GTI93001");
        public static readonly Identity GTI9300AT = new Identity("GTI9300AT");
        public static readonly Identity GtI9305 = new Identity("GtI9305");
        public static readonly Identity GTI9305A = new Identity("GTI9305A");
        public static readonly Identity GtI9305Odm = new Identity("GtI9305Odm");
        public static readonly Identity GtI9308 = new Identity("GtI9308");
        public static readonly Identity GtI9308D = new Identity("GtI9308D");
        public static readonly Identity GtI9500 = new Identity("GtI9500");
        public static readonly Identity GTI9505 = new Identity("GTI9505");
        public static readonly Identity GtI9505 = new Identity("GtI9505");
        public static readonly Identity GtI9505Odm = new Identity("GtI9505Odm");
        public static readonly Identity GtI9506 = new Identity("GtI9506");
        public static readonly Identity GtI9506Odm = new Identity("GtI9506Odm");
        public static readonly Identity GtI9507V = new Identity("GtI9507V");
        public static readonly Identity Gtm382 = new Identity("Gtm382");
        public static readonly Identity GtN7105 = new Identity("GtN7105");
        public static readonly Identity GtN7108D = new Identity("GtN7108D");
        public static readonly Identity GtN8020 = new Identity("GtN8020");
        public static readonly Identity i317 = new Identity("i317");
        public static readonly Identity i617 = new Identity("i617");
        public static readonly Identity i627 = new Identity("i627");
        public static readonly Identity I727 = new Identity("I727");
        public static readonly Identity I900A = new Identity("I900A");
        public static readonly Identity iCon340 = new Identity("iCon340");
        public static readonly Identity iCon401 = new Identity("iCon401");
        public static readonly Identity iCon451 = new Identity("iCon451");
        public static readonly Identity iCon452 = new Identity("iCon452");
        public static readonly Identity iCon501 = new Identity("iCon501");
        public static readonly Identity iCon72 = new Identity("iCon72");
        public static readonly Identity iConHsupa = new Identity("iConHsupa");
        public static readonly Identity Imagio = new Identity("Imagio");
        public static readonly Identity ImagioEvdo = new Identity("ImagioEvdo");
        public static readonly Identity ImagioUmts = new Identity("ImagioUmts");
        public static readonly Identity iPhone4S = new Identity("iPhone4S");
        public static readonly Identity iPhone5 = new Identity("iPhone5");
        public static readonly Identity iPhone6 = new Identity("iPhone6");
        public static readonly Identity iPhone6S = new Identity("iPhone6S");
        public static readonly Identity K3565 = new Identity("K3565");
        public static readonly Identity K3566 = new Identity("K3566");
        public static readonly Identity K3715 = new Identity("K3715");
        public static readonly Identity K4505 = new Identity("K4505");
        public static readonly Identity K5005 = new Identity("K5005");
        public static readonly Identity K5006Z = new Identity("K5006Z");
        public static readonly Identity KPC650 = new Identity("KPC650");
        public static readonly Identity KPC680 = new Identity("KPC680");
        public static readonly Identity KV600 = new Identity("KV600");
        public static readonly Identity KV755 = new Identity("KV755");
        public static readonly Identity KX206 = new Identity("KX206");
        public static readonly Identity KX218 = new Identity("KX218");
        public static readonly Identity KX5 = new Identity("KX5");
        public static readonly Identity KX755 = new Identity("KX755");
        public static readonly Identity L50t = new Identity("L50t");
        public static readonly Identity LHD200E = new Identity("LHD200E");
        public static readonly Identity LS840 = new Identity("LS840");
        public static readonly Identity LT25i = new Identity("LT25i");
        public static readonly Identity LT30at = new Identity("LT30at");
        public static readonly Identity LU220 = new Identity("LU220");
        public static readonly Identity Lumia521 = new Identity("Lumia521");
        public static readonly Identity Lumia830 = new Identity("Lumia830");
        public static readonly Identity M220 = new Identity("M220");
        public static readonly Identity M320 = new Identity("M320");
        public static readonly Identity M330 = new Identity("M330");
        public static readonly Identity M635 = new Identity("M635");
        public static readonly Identity M8 = new Identity("M8");
        public static readonly Identity M811 = new Identity("M811");
        public static readonly Identity M835 = new Identity("M835");
        public static readonly Identity M860 = new Identity("M860");
        public static readonly Identity M8800 = new Identity("M8800");
        public static readonly Identity M931 = new Identity("M931");
        public static readonly Identity M9310A = new Identity("M9310A");
        public static readonly Identity MC551 = new Identity("MC551");
        public static readonly Identity MC5728V = new Identity("MC5728V");
        public static readonly Identity MC7304 = new Identity("MC7304");
        public static readonly Identity MC7354 = new Identity("MC7354");
        public static readonly Identity MC7354Gobi3000 = new Identity("MC7354Gobi3000");
        public static readonly Identity MC7355 = new Identity("MC7355");
        public static readonly Identity MC7355Gobi4000 = new Identity("MC7355Gobi4000");
        public static readonly Identity MC7455Gobi5000 = new Identity("MC7455Gobi5000");
        public static readonly Identity MC760 = new Identity("MC760");
        public static readonly Identity MC7700 = new Identity("MC7700");
        public static readonly Identity MC7700BaseStation = new Identity("MC7700BaseStation");
        public static readonly Identity MC7710 = new Identity("MC7710");
        public static readonly Identity MC7710QMI = new Identity("MC7710QMI");
        public static readonly Identity MC7750 = new Identity("MC7750");
        public static readonly Identity MC8335 = new Identity("MC8335");
        public static readonly Identity MC8355Gobi4000 = new Identity("MC8355Gobi4000");
        public static readonly Identity MC8700 = new Identity("MC8700");
        public static readonly Identity MC878x = new Identity("MC878x");
        public static readonly Identity MC8795V = new Identity("MC8795V");
        public static readonly Identity MC879x = new Identity("MC879x");
        public static readonly Identity MC8801 = new Identity("MC8801");
        public static readonly Identity MC950D = new Identity("MC950D");
        public static readonly Identity MC996D = new Identity("MC996D");
        public static readonly Identity Mdm9200 = new Identity("Mdm9200");
        public static readonly Identity Mdm9200Tdd = new Identity("Mdm9200Tdd");
        public static readonly Identity Mdm9600 = new Identity("Mdm9600");
        public static readonly Identity Mdm9600Tdd = new Identity("Mdm9600Tdd");
        public static readonly Identity Mdm9800 = new Identity("Mdm9800");
        public static readonly Identity Mdm9x00 = new Identity("Mdm9x00");
        public static readonly Identity Mdm9x00Tdd = new Identity("Mdm9x00Tdd");
        public static readonly Identity Me906E = new Identity("Me906E");
        public static readonly Identity ME909 = new Identity("ME909");
        public static readonly Identity MetroS5350 = new Identity("MetroS5350");
        public static readonly Identity MF633 = new Identity("MF633");
        public static readonly Identity MF636 = new Identity("MF636");
        public static readonly Identity MF639 = new Identity("MF639");
        public static readonly Identity MF662 = new Identity("MF662");
        public static readonly Identity MF667 = new Identity("MF667");
        public static readonly Identity MF668 = new Identity("MF668");
        public static readonly Identity MF682 = new Identity("MF682");
        public static readonly Identity MF683 = new Identity("MF683");
        public static readonly Identity MF820D = new Identity("MF820D");
        public static readonly Identity MF820T = new Identity("MF820T");
        public static readonly Identity MF821D = new Identity("MF821D");
        public static readonly Identity MF880 = new Identity("MF880");
        public static readonly Identity Mifi6620L = new Identity("Mifi6620L");
        public static readonly Identity MN270 = new Identity("MN270");
        public static readonly Identity MS500 = new Identity("MS500");
        public static readonly Identity MS659 = new Identity("MS659");
        public static readonly Identity MS695 = new Identity("MS695");
        public static readonly Identity MS770 = new Identity("MS770");
        public static readonly Identity MS790 = new Identity("MS790");
        public static readonly Identity MS840 = new Identity("MS840");
        public static readonly Identity MS870 = new Identity("MS870");
        public static readonly Identity MS910 = new Identity("MS910");
        public static readonly Identity Msm6275 = new Identity("Msm6275");
        public static readonly Identity Msm65x0 = new Identity("Msm65x0");
        public static readonly Identity Msm6800 = new Identity("Msm6800");
        public static readonly Identity Msm7200 = new Identity("Msm7200");
        public static readonly Identity Msm7850 = new Identity("Msm7850");
        public static readonly Identity Msm8960 = new Identity("Msm8960");
        public static readonly Identity Msm8960Ims = new Identity("Msm8960Ims");
        public static readonly Identity MT310 = new Identity("MT310");
        public static readonly Identity MTP8960NA717 = new Identity("MTP8960NA717");
        public static readonly Identity MTP8960NA717_V3 = new Identity("MTP8960NA717_V3");
        public static readonly Identity MTP8974 = new Identity("MTP8974");
        public static readonly Identity MTP9615A = new Identity("MTP9615A");
        public static readonly Identity MTP9615A_V3 = new Identity("MTP9615A_V3");
        public static readonly Identity MTP9625 = new Identity("MTP9625");
        public static readonly Identity MTP9625_V3 = new Identity("MTP9625_V3");
        public static readonly Identity MV410 = new Identity("MV410");
        public static readonly Identity MV610VR = new Identity("MV610VR");
        public static readonly Identity MX200 = new Identity("MX200");
        public static readonly Identity N900 = new Identity("N900");
        public static readonly Identity N91 = new Identity("N91");
        public static readonly Identity N910 = new Identity("N910");
        public static readonly Identity N9120 = new Identity("N9120");
        public static readonly Identity Omnia = new Identity("Omnia");
        public static readonly Identity Omnia1 = new Identity("Omnia1");
        public static readonly Identity One = new Identity("One");
        public static readonly Identity Onek31 = new Identity("Onek31");
        public static readonly Identity OneV = new Identity("OneV");
        public static readonly Identity P505 = new Identity("P505");
        public static readonly Identity P509 = new Identity("P509");
        public static readonly Identity P530 = new Identity("P530");
        public static readonly Identity P936 = new Identity("P936");
        public static readonly Identity P936_V1A = new Identity("P936_V1A");
        public static readonly Identity PH39100 = new Identity("PH39100");
        public static readonly Identity PJ75100 = new Identity("PJ75100");
        public static readonly Identity PJ8310000 = new Identity("PJ8310000");
        public static readonly Identity PJ8312000 = new Identity("PJ8312000");
        public static readonly Identity PK60100 = new Identity("PK60100");
        public static readonly Identity play = new Identity("play");
        public static readonly Identity PMP10000LTECA_V3 = new Identity("PMP10000LTECA_V3");
        public static readonly Identity PMP21000LTE_V3 = new Identity("PMP21000LTE_V3");
        public static readonly Identity PMP30000NR_V3 = new Identity("PMP30000NR_V3");
        public static readonly Identity QTP6800 = new Identity("QTP6800");
        public static readonly Identity QualcommExtended = new Identity("QualcommExtended");
        public static readonly Identity R900 = new Identity("R900");
        public static readonly Identity RD6230 = new Identity("RD6230");
        public static readonly Identity Rezound = new Identity("Rezound");
        public static readonly Identity S1350 = new Identity("S1350");
        public static readonly Identity S239 = new Identity("S239");
        public static readonly Identity S2410 = new Identity("S2410");
        public static readonly Identity S620 = new Identity("S620");
        public static readonly Identity S720 = new Identity("S720");
        public static readonly Identity Sc06d = new Identity("Sc06d");
        public static readonly Identity SchI405 = new Identity("SchI405");
        public static readonly Identity SchI415 = new Identity("SchI415");
        public static readonly Identity SchI535 = new Identity("SchI535");
        public static readonly Identity SchI605 = new Identity("SchI605");
        public static readonly Identity SchM919N = new Identity("SchM919N");
        public static readonly Identity SchR270 = new Identity("SchR270");
        public static readonly Identity SchR380 = new Identity("SchR380");
        public static readonly Identity SchR530 = new Identity("SchR530");
        public static readonly Identity SchR530M = new Identity("SchR530M");
        public static readonly Identity SchR720 = new Identity("SchR720");
        public static readonly Identity SchR820 = new Identity("SchR820");
        public static readonly Identity SchR920 = new Identity("SchR920");
        public static readonly Identity SchR940 = new Identity("SchR940");
        public static readonly Identity SchR970 = new Identity("SchR970");
        public static readonly Identity SE44 = new Identity("SE44");
        public static readonly Identity Sg304Sh = new Identity("Sg304Sh");
        public static readonly Identity Sg304ShOdm = new Identity("Sg304ShOdm");
        public static readonly Identity SghI257 = new Identity("SghI257");
        public static readonly Identity SghI257Commercial = new Identity("SghI257Commercial");
        public static readonly Identity SghI257V = new Identity("SghI257V");
        public static readonly Identity SghI317V = new Identity("SghI317V");
        public static readonly Identity SghI337 = new Identity("SghI337");
        public static readonly Identity SghI337M = new Identity("SghI337M");
        public static readonly Identity SghI337MOdm = new Identity("SghI337MOdm");
        public static readonly Identity SghI437 = new Identity("SghI437");
        public static readonly Identity SghI437AT = new Identity("SghI437AT");
        public static readonly Identity SghI747 = new Identity("SghI747");
        public static readonly Identity SghI9300 = new Identity("SghI9300");
        public static readonly Identity SghI9500 = new Identity("SghI9500");
        public static readonly Identity SghI957 = new Identity("SghI957");
        public static readonly Identity SghI957V = new Identity("SghI957V");
        public static readonly Identity SghI961i = new Identity("SghI961i");
        public static readonly Identity SghI967i = new Identity("SghI967i");
        public static readonly Identity SGHN7105 = new Identity("SGHN7105");
        public static readonly Identity SghT889 = new Identity("SghT889");
        public static readonly Identity SghT899S = new Identity("SghT899S");
        public static readonly Identity SghT999 = new Identity("SghT999");
        public static readonly Identity SghT999L = new Identity("SghT999L");
        public static readonly Identity SghT999N = new Identity("SghT999N");
        public static readonly Identity ShvE110L = new Identity("ShvE110L");
        public static readonly Identity ShvE140s = new Identity("ShvE140s");
        public static readonly Identity ShvE160k = new Identity("ShvE160k");
        public static readonly Identity ShvE300K = new Identity("ShvE300K");
        public static readonly Identity ShvE330k = new Identity("ShvE330k");
        public static readonly Identity ShvE330kOdm = new Identity("ShvE330kOdm");
        public static readonly Identity ShvE330s = new Identity("ShvE330s");
        public static readonly Identity Simulator = new Identity("Simulator");
        public static readonly Identity SmA500G = new Identity("SmA500G");
        public static readonly Identity SmA500GOdm = new Identity("SmA500GOdm");
        public static readonly Identity SmA800F = new Identity("SmA800F");
        public static readonly Identity SmC105 = new Identity("SmC105");
        public static readonly Identity SmG386T = new Identity("SmG386T");
        public static readonly Identity SmG386TOdm = new Identity("SmG386TOdm");
        public static readonly Identity SmG800A = new Identity("SmG800A");
        public static readonly Identity SmG9006V = new Identity("SmG9006V");
        public static readonly Identity SmG9006VOdm = new Identity("SmG9006VOdm");
        public static readonly Identity SmG9008V = new Identity("SmG9008V");
        public static readonly Identity SmG9008VOdm = new Identity("SmG9008VOdm");
        public static readonly Identity SmG9009D = new Identity("SmG9009D");
        public static readonly Identity SmG9009W = new Identity("SmG9009W");
        public static readonly Identity SmG900A = new Identity("SmG900A");
        public static readonly Identity SmG900AOdm = new Identity("SmG900AOdm");
        public static readonly Identity SmG900D = new Identity("SmG900D");
        public static readonly Identity SmG900F = new Identity("SmG900F");
        public static readonly Identity SmG900FOdm = new Identity("SmG900FOdm");
        public static readonly Identity SmG900FqOdm = new Identity("SmG900FqOdm");
        public static readonly Identity SmG900i = new Identity("SmG900i");
        public static readonly Identity SmG900iOdm = new Identity("SmG900iOdm");
        public static readonly Identity SmG900J = new Identity("SmG900J");
        public static readonly Identity SmG900K = new Identity("SmG900K");
        public static readonly Identity SmG900M = new Identity("SmG900M");
        public static readonly Identity SmG900P = new Identity("SmG900P");
        public static readonly Identity SmG900POdm = new Identity("SmG900POdm");
        public static readonly Identity SmG900R4 = new Identity("SmG900R4");
        public static readonly Identity SmG900R4Odm = new Identity("SmG900R4Odm");
        public static readonly Identity SmG900S = new Identity("SmG900S");
        public static readonly Identity SmG900T = new Identity("SmG900T");
        public static readonly Identity SmG900TOdm = new Identity("SmG900TOdm");
        public static readonly Identity SMG900V = new Identity("SMG900V");
        public static readonly Identity SmG900V = new Identity("SmG900V");
        public static readonly Identity SmG900VOdm = new Identity("SmG900VOdm");
        public static readonly Identity SmG900W8 = new Identity("SmG900W8");
        public static readonly Identity SmG901F = new Identity("SmG901F");
        public static readonly Identity SmG901FOdm = new Identity("SmG901FOdm");
        public static readonly Identity SmG906K = new Identity("SmG906K");
        public static readonly Identity SmN7509V = new Identity("SmN7509V");
        public static readonly Identity SmN9005 = new Identity("SmN9005");
        public static readonly Identity SmN9005Odm = new Identity("SmN9005Odm");
        public static readonly Identity SmN9008V = new Identity("SmN9008V");
        public static readonly Identity SmN900A = new Identity("SmN900A");
        public static readonly Identity SmN900AOdm = new Identity("SmN900AOdm");
        public static readonly Identity SmN900t = new Identity("SmN900t");
        public static readonly Identity SmN900tOdm = new Identity("SmN900tOdm");
        public static readonly Identity SmN900V = new Identity("SmN900V");
        public static readonly Identity SmN900VOdm = new Identity("SmN900VOdm");
        public static readonly Identity SmN9100 = new Identity("SmN9100");
        public static readonly Identity SmN9100Odm = new Identity("SmN9100Odm");
        public static readonly Identity SmN910F = new Identity("SmN910F");
        public static readonly Identity SmN910FOdm = new Identity("SmN910FOdm");
        public static readonly Identity SmN910G = new Identity("SmN910G");
        public static readonly Identity SmN910GOdm = new Identity("SmN910GOdm");
        public static readonly Identity SmN910T = new Identity("SmN910T");
        public static readonly Identity SmN910TOdm = new Identity("SmN910TOdm");
        public static readonly Identity SmN915FY = new Identity("SmN915FY");
        public static readonly Identity SphL310 = new Identity("SphL310");
        public static readonly Identity SphL520 = new Identity("SphL520");
        public static readonly Identity SphL710 = new Identity("SphL710");
        public static readonly Identity SW6753 = new Identity("SW6753");
        public static readonly Identity SW6754 = new Identity("SW6754");
        public static readonly Identity SW6791 = new Identity("SW6791");
        public static readonly Identity SW885 = new Identity("SW885");
        public static readonly Identity SW888 = new Identity("SW888");
        public static readonly Identity SWUSB306 = new Identity("SWUSB306");
        public static readonly Identity SWUSB306Embedded = new Identity("SWUSB306Embedded");
        public static readonly Identity SWUSB306n = new Identity("SWUSB306n");
        public static readonly Identity SWUSB307 = new Identity("SWUSB307");
        public static readonly Identity SWUSB308 = new Identity("SWUSB308");
        public static readonly Identity SWUSB309 = new Identity("SWUSB309");
        public static readonly Identity SWUSB310 = new Identity("SWUSB310");
        public static readonly Identity SWUSB312 = new Identity("SWUSB312");
        public static readonly Identity SWUSB598 = new Identity("SWUSB598");
        public static readonly Identity T639 = new Identity("T639");
        public static readonly Identity T819 = new Identity("T819");
        public static readonly Identity T90 = new Identity("T90");
        public static readonly Identity TD8200 = new Identity("TD8200");
        public static readonly Identity TD8220 = new Identity("TD8220");
        public static readonly Identity TD9200 = new Identity("TD9200");
        public static readonly Identity TD9200Tdd = new Identity("TD9200Tdd");
        public static readonly Identity TD9600 = new Identity("TD9600");
        public static readonly Identity TD9600Tdd = new Identity("TD9600Tdd");
        public static readonly Identity TD9800 = new Identity("TD9800");
        public static readonly Identity Thunderbolt = new Identity("Thunderbolt");
        public static readonly Identity TM6260 = new Identity("TM6260");
        public static readonly Identity TM6275 = new Identity("TM6275");
        public static readonly Identity TM6280 = new Identity("TM6280");
        public static readonly Identity TM7200 = new Identity("TM7200");
        public static readonly Identity TM7201A = new Identity("TM7201A");
        public static readonly Identity TouchPro = new Identity("TouchPro");
        public static readonly Identity TouchPro2Evdo = new Identity("TouchPro2Evdo");
        public static readonly Identity TouchPro2Evdoumts = new Identity("TouchPro2Evdoumts");
        public static readonly Identity TouchPro2Umts = new Identity("TouchPro2Umts");
        public static readonly Identity TU500 = new Identity("TU500");
        public static readonly Identity TU550 = new Identity("TU550");
        public static readonly Identity U181 = new Identity("U181");
        public static readonly Identity U3220 = new Identity("U3220");
        public static readonly Identity U520 = new Identity("U520");
        public static readonly Identity U526 = new Identity("U526");
        public static readonly Identity U6100 = new Identity("U6100");
        public static readonly Identity U680 = new Identity("U680");
        public static readonly Identity U727 = new Identity("U727");
        public static readonly Identity U730 = new Identity("U730");
        public static readonly Identity U740 = new Identity("U740");
        public static readonly Identity U770 = new Identity("U770");
        public static readonly Identity U772 = new Identity("U772");
        public static readonly Identity U810 = new Identity("U810");
        public static readonly Identity U960 = new Identity("U960");
        public static readonly Identity UbiquamU300 = new Identity("UbiquamU300");
        public static readonly Identity UbiquamU520 = new Identity("UbiquamU520");
        public static readonly Identity UM100C = new Identity("UM100C");
        public static readonly Identity UM175 = new Identity("UM175");
        public static readonly Identity UML290 = new Identity("UML290");
        public static readonly Identity UML295 = new Identity("UML295");
        public static readonly Identity UMW190 = new Identity("UMW190");
        public static readonly Identity un2420 = new Identity("un2420");
        public static readonly Identity V3c = new Identity("V3c");
        public static readonly Identity V3m = new Identity("V3m");
        public static readonly Identity V3mS = new Identity("V3mS");
        public static readonly Identity V3s = new Identity("V3s");
        public static readonly Identity V620 = new Identity("V620");
        public static readonly Identity V9mCdma = new Identity("V9mCdma");
        public static readonly Identity V9mSCdma = new Identity("V9mSCdma");
        public static readonly Identity VE465 = new Identity("VE465");
        public static readonly Identity VL600 = new Identity("VL600");
        public static readonly Identity VS870 = new Identity("VS870");
        public static readonly Identity VS870Odm = new Identity("VS870Odm");
        public static readonly Identity VS980 = new Identity("VS980");
        public static readonly Identity VS980Odm = new Identity("VS980Odm");
        public static readonly Identity W21i = new Identity("W21i");
        public static readonly Identity W25 = new Identity("W25");
        public static readonly Identity W35 = new Identity("W35");
        public static readonly Identity W385 = new Identity("W385");
        public static readonly Identity W755 = new Identity("W755");
        public static readonly Identity Wildfire = new Identity("Wildfire");
        public static readonly Identity wx7 = new Identity("wx7");
        public static readonly Identity X10 = new Identity("X10");
        public static readonly Identity X2 = new Identity("X2");
        public static readonly Identity X500 = new Identity("X500");
        public static readonly Identity X950D = new Identity("X950D");
        public static readonly Identity XT1100 = new Identity("XT1100");
        public static readonly Identity XT557 = new Identity("XT557");
        public static readonly Identity XT603 = new Identity("XT603");
        public static readonly Identity XT897 = new Identity("XT897");
        public static readonly Identity Y300A5 = new Identity("Y300A5");
        public static readonly Identity Y300A7 = new Identity("Y300A7");
        public static readonly Identity Y301A1 = new Identity("Y301A1");
        public static readonly Identity Y301A2 = new Identity("Y301A2");
        public static readonly Identity Z006Z = new Identity("Z006Z");
        public static readonly Identity Z105 = new Identity("Z105");
        public static readonly Identity Z400 = new Identity("Z400");
        public static readonly Identity Z560 = new Identity("Z560");
        public static readonly Identity ZN4 = new Identity("ZN4");
        public static readonly Identity ZV40 = new Identity("ZV40");
        public static readonly Identity ZX10 = new Identity("ZX10");
        public static readonly Identity ZX20 = new Identity("ZX20");

        private static readonly UniqueIdentity[] ModelsField =
        {
            new UniqueIdentity(Generic, 0),
            new UniqueIdentity(A501, 0, "A501", "Quavilor"),
            new UniqueIdentity(A706, 0, "A706", "Quavilor"),
            new UniqueIdentity(A707, 0, "A707", "Quavilor"),
            new UniqueIdentity(A737, 0, "A737", "Quavilor"),
            new UniqueIdentity(A867, 0, "A867", "Quavilor"),
            new UniqueIdentity(AC250U, 0, "AC250U", "Sierra Wireless"),
            new UniqueIdentity(Ac2738, 0, "Ac2738", "Tortavia"),
            new UniqueIdentity(AC313U, 0, "AC313U", "Sierra Wireless"),
            new UniqueIdentity(AC319U, 0, "AC319U", "Sierra Wireless"),
            new UniqueIdentity(AC320U, 0, "AC320U", "Sierra Wireless"),
            new UniqueIdentity(AC330U, 0, "AC330U", "Sierra Wireless"),
            new UniqueIdentity(AC340U, 0, "AC340U", "Sierra Wireless"),
            new UniqueIdentity(AC341U, 0, "ac341", "Netgear"),
            new UniqueIdentity(AC501, 0, "AC501", "Sierra Wireless"),
            new UniqueIdentity(AC503, 0, "AC503", "Sierra Wireless"),
            new UniqueIdentity(AC5710, 0, "AC5710", "Tortavia"),
            new UniqueIdentity(AC595, 0, "AC595", "Sierra Wireless"),
            new UniqueIdentity(AC771S, 0, "AirCard 771S", "Sierra Wireless"),
            new UniqueIdentity(AC781S, 0, "ac781", "Netgear"),
            new UniqueIdentity(AC875, 0, "AC875", "Sierra Wireless"),
            new UniqueIdentity(AC88x, 0, "AC88x", "Sierra Wireless"),
            new UniqueIdentity(Acj8710, 0, "Acj8710", "Tortavia"),
            new UniqueIdentity(ADU635WAEVDO, 0, "ADU635WAEVDO", "AnyData"),
            new UniqueIdentity(ADU635WAUMTS, 0, "ADU635WAUMTS", "AnyData"),
            new UniqueIdentity(ADU895, 0, "ADU895", "AnyData"),
            new UniqueIdentity(Ahs3Us, 0),
            new UniqueIdentity(Ahs3W, 0, "Ahs3W", "Cinterion"),
            new UniqueIdentity(AL611, 0, "AL611", "Tortavia"),
            new UniqueIdentity(AL621, 0, "AL621", "Tortavia"),
            new UniqueIdentity(arc, 0, "arc", "Sony"),
            new UniqueIdentity(arcS, 0, "arcS", "Sony"),
            new UniqueIdentity(arcs1001, 0),
            new UniqueIdentity(ATBSI, 0),
            new UniqueIdentity(AX380, 0),
            new UniqueIdentity(BU580, 0, "BU580", "Bugu"),
            new UniqueIdentity(C325, 0, "m23c", "Bandluxe"),
            new UniqueIdentity(C501, 0, "C501", "Bandluxe"),
            new UniqueIdentity(C5303, 0, "C5303", "Sony"),
            new UniqueIdentity(C6522, 0, "C6522", "Kyocera"),
            new UniqueIdentity(C6833, 0, "C6833", "Sony"),
            new UniqueIdentity(C6903, 0, "C6903", "Sony"),
            new UniqueIdentity(C8600, 0, "C8600", "Galvorio"),
            new UniqueIdentity(CDU680, 0, "CDU680", "C-motech"),
            new UniqueIdentity(CF360, 0),
            new UniqueIdentity(CmmbCmp240D, 0),
            new UniqueIdentity(CmmbCmp240DH, 0),
            new UniqueIdentity(CNU680, 0, "CNU680", "C-motech"),
            new UniqueIdentity(CU320, 0, "CU320", "LG"),
            new UniqueIdentity(CU500, 0, "CU500", "LG"),
            new UniqueIdentity(CU575, 0, "CU575", "LG"),
            new UniqueIdentity(D10, 0, "D10", "AnyData"),
            new UniqueIdentity(D41HW, 0),
            new UniqueIdentity(D5503, 0, "D5503", "Sony"),
            new UniqueIdentity(D6503, 0, "D6503", "Sony"),
            new UniqueIdentity(D6503Odm, 0, "D6503Odm", "Sony"),
            new UniqueIdentity(D6603, 0, "D6603", "Sony"),
            new UniqueIdentity(D6616, 0, "D6616", "Sony"),
            new UniqueIdentity(D727, 0, "D727", "LG"),
            new UniqueIdentity(D727Odm, 0, "D727Odm", "LG"),
            new UniqueIdentity(D801, 0, "D801", "LG"),
            new UniqueIdentity(D801Odm, 0, "D801Odm", "LG"),
            new UniqueIdentity(D801QmiCm, 0, "D801QmiCm", "LG"),
            new UniqueIdentity(D803, 0, "D803", "LG"),
            new UniqueIdentity(D803Odm, 0, "D803Odm", "LG"),
            new UniqueIdentity(D858, 0, "D858", "LG"),
            new UniqueIdentity(D959, 0, "D959", "LG"),
            new UniqueIdentity(D959Odm, 0, "D959Odm", "LG"),
            new UniqueIdentity(DopodS900, 0),
            new UniqueIdentity(DroidDna, 0),
            new UniqueIdentity(DroidUltra, 0, "DroidUltra", "Pritatro"),
            new UniqueIdentity(E173, 0, "E173", "Galvorio"),
            new UniqueIdentity(E180, 0, "E180", "Galvorio"),
            new UniqueIdentity(E1820, 0, "E1820", "Galvorio"),
            new UniqueIdentity(E182E, 0, "E182E", "Galvorio"),
            new UniqueIdentity(E1831, 0, "E1831", "Galvorio"),
            new UniqueIdentity(E220, 0, "E220", "Galvorio"),
            new UniqueIdentity(E270, 0, "E270", "Galvorio"),
            new UniqueIdentity(E270Plus, 0, "E270Plus", "Galvorio"),
            new UniqueIdentity(E353, 0, "E353", "Galvorio"),
            new UniqueIdentity(E367, 0, "E367", "Galvorio"),
            new UniqueIdentity(E372, 0, "E372", "Galvorio"),
            new UniqueIdentity(E3730, 0),
            new UniqueIdentity(E392, 0, "E392", "Galvorio"),
            new UniqueIdentity(E397, 0, "E397", "Galvorio"),
            new UniqueIdentity(E398, 0, "E398", "Galvorio"),
            new UniqueIdentity(E620, 0, "E620", "Galvorio"),
            new UniqueIdentity(E630, 0, "E630", "Galvorio"),
            new UniqueIdentity(E6553, 0, "E6553", "Sony"),
            new UniqueIdentity(E6710, 0, "E6710", "Kyocera"),
            new UniqueIdentity(E815, 0, "E815", "Pritatro"),
            new UniqueIdentity(E870, 0, "E870", "Galvorio"),
            new UniqueIdentity(E975, 0, "E975", "LG"),
            new UniqueIdentity(EC306, 0, "EC306", "Galvorio"),
            new UniqueIdentity(EC367, 0, "EC367", "Galvorio"),
            new UniqueIdentity(EM660, 0),
            new UniqueIdentity(enVTouch, 0, "enVTouch", "LG"),
            new UniqueIdentity(ETS2055, 0, "ETS2055", "Galvorio"),
            new UniqueIdentity(EX720, 0, "EX720", "Novatel"),
            new UniqueIdentity(F160LV, 0, "F160LV", "LG"),
            new UniqueIdentity(F180K, 0, "F180K", "LG"),
            new UniqueIdentity(F180L, 0, "F180L", "LG"),
            new UniqueIdentity(F180S, 0, "F180S", "LG"),
            new UniqueIdentity(F320S, 0, "F320S", "LG"),
            new UniqueIdentity(F5, 0, "F5", "BenQ"),
            new UniqueIdentity(FFA9005, 0),
            new UniqueIdentity(FnOne, 0, "FnOne", "Quanta"),
            new UniqueIdentity(Galapagos, 0, "Galapagos", "Sharp"),
            new UniqueIdentity(GlobeTrotterExpressHsupa, 0, "GlobeTrotterExpressHsupa", "Option"),
            new UniqueIdentity(Gobi2000, 0, "Gobi2000", "Sierra Wireless"),
            new UniqueIdentity(GT3Gp, 0, "GT3Gp", "Option"),
            new UniqueIdentity(GT72Ready, 0, "GT72Ready", "Option"),
            new UniqueIdentity(GtI9158V, 0, "GtI9158V", "Quavilor"),
            new UniqueIdentity(GtI9210, 0, "GtI9210", "Quavilor"),
            new UniqueIdentity(GTI93001, 0),
            new UniqueIdentity(GTI9300AT, 0),
            new UniqueIdentity(GtI9305, 0, "GtI9305", "Quavilor"),
            new UniqueIdentity(GTI9305A, 0),
            new UniqueIdentity(GtI9305Odm, 0, "GtI9305Odm", "Quavilor"),
            new UniqueIdentity(GtI9308, 0),
            new UniqueIdentity(GtI9308D, 0),
            new UniqueIdentity(GtI9500, 0),
            new UniqueIdentity(GTI9505, 0),
            new UniqueIdentity(GtI9505, 0, "GtI9505", "Quavilor"),
            new UniqueIdentity(GtI9505Odm, 0, "GtI9505Odm", "Quavilor"),
            new UniqueIdentity(GtI9506, 0, "GtI9506", "Quavilor"),
            new UniqueIdentity(GtI9506Odm, 0, "GtI9506Odm", "Quavilor"),
            new UniqueIdentity(GtI9507V, 0, "GtI9507V", "Quavilor"),
            new UniqueIdentity(Gtm382, 0),
            new UniqueIdentity(GtN7105, 0, "GtN7105", "Quavilor"),
            new UniqueIdentity(GtN7108D, 0, "GtN7108D", "Quavilor"),
            new UniqueIdentity(GtN8020, 0),
            new UniqueIdentity(i317, 0),
            new UniqueIdentity(i617, 0, "i617", "Quavilor"),
            new UniqueIdentity(i627, 0),
            new UniqueIdentity(I727, 0, "I727", "Quavilor"),
            new UniqueIdentity(I900A, 0),
            new UniqueIdentity(iCon340, 0),
            new UniqueIdentity(iCon401, 0, "iCon401", "Option"),
            new UniqueIdentity(iCon451, 0, "iCon451", "Option"),
            new UniqueIdentity(iCon452, 0, "iCon452", "Option"),
            new UniqueIdentity(iCon501, 0),
            new UniqueIdentity(iCon72, 0, "iCon72", "Option"),
            new UniqueIdentity(iConHsupa, 0, "iConHsupa", "Option"),
            new UniqueIdentity(Imagio, 0, "Imagio", "HTC"),
            new UniqueIdentity(ImagioEvdo, 0),
            new UniqueIdentity(ImagioUmts, 0),
            new UniqueIdentity(iPhone4S, 0, "iPhone4S", "Apple"),
            new UniqueIdentity(iPhone5, 0, "iPhone5", "Apple"),
            new UniqueIdentity(iPhone6, 0, "iPhone6", "Apple"),
            new UniqueIdentity(iPhone6S, 0, "iPhone6S", "Apple"),
            new UniqueIdentity(K3565, 0, "K3565", "Tortavia"),
            new UniqueIdentity(K3566, 0),
            new UniqueIdentity(K3715, 0, "K3715", "Galvorio"),
            new UniqueIdentity(K4505, 0, "K4505", "Galvorio"),
            new UniqueIdentity(K5005, 0, "K5005", "Galvorio"),
            new UniqueIdentity(K5006Z, 0, "K5006Z", "Tortavia"),
            new UniqueIdentity(KPC650, 0, "KPC650", "Kyocera"),
            new UniqueIdentity(KPC680, 0, "KPC680", "Kyocera"),
            new UniqueIdentity(KV600, 0, "KV600", "LG"),
            new UniqueIdentity(KV755, 0, "KV755", "LG"),
            new UniqueIdentity(KX206, 0, "KX206", "LG"),
            new UniqueIdentity(KX218, 0, "KX218", "LG"),
            new UniqueIdentity(KX5, 0, "KX5", "Kyocera"),
            new UniqueIdentity(KX755, 0),
            new UniqueIdentity(L50t, 0, "L50t", "Sony"),
            new UniqueIdentity(LHD200E, 0, "LHD200E", "LG"),
            new UniqueIdentity(LS840, 0, "LS840", "LG"),
            new UniqueIdentity(LT25i, 0, "LT25i", "Sony"),
            new UniqueIdentity(LT30at, 0, "LT30at", "Sony"),
            new UniqueIdentity(LU220, 0, "LU220", "Quanta"),
            new UniqueIdentity(Lumia521, 0, "Lumia521", "Nokia"),
            new UniqueIdentity(Lumia830, 0, "Lumia830", "Nokia"),
            new UniqueIdentity(M220, 0, "M220", "Quavilor"),
            new UniqueIdentity(M320, 0, "M320", "Quavilor"),
            new UniqueIdentity(M330, 0, "M330", "Quavilor"),
            new UniqueIdentity(M635, 0),
            new UniqueIdentity(M8, 0, "M8", "UTStarcom"),
            new UniqueIdentity(M811, 0, "M811", "CMHK"),
            new UniqueIdentity(M835, 0),
            new UniqueIdentity(M860, 0, "M860", "Galvorio"),
            new UniqueIdentity(M8800, 0, "M8800", "Quavilor"),
            new UniqueIdentity(M931, 0, "M931", "Galvorio"),
            new UniqueIdentity(M9310A, 0, "M9310A", "WeTelecom"),
            new UniqueIdentity(MC551, 0, "MC551", "Novatel"),
            new UniqueIdentity(MC5728V, 0, "MC5728V", "Sierra Wireless"),
            new UniqueIdentity(MC7304, 0, "MC7304", "Sierra Wireless"),
            new UniqueIdentity(MC7354, 0, "MC7354", "Sierra Wireless"),
            new UniqueIdentity(MC7354Gobi3000, 0),
            new UniqueIdentity(MC7355, 0, "MC7355", "Sierra Wireless"),
            new UniqueIdentity(MC7355Gobi4000, 0),
            new UniqueIdentity(MC7455Gobi5000, 0),
            new UniqueIdentity(MC760, 0, "MC760", "Novatel"),
            new UniqueIdentity(MC7700, 0, "MC7700", "Sierra Wireless"),
            new UniqueIdentity(MC7700BaseStation, 0),
            new UniqueIdentity(MC7710, 0, "MC7710", "Sierra Wireless"),
            new UniqueIdentity(MC7710QMI, 0, "MC7710QMI", "Sierra Wireless"),
            new UniqueIdentity(MC7750, 0, "MC7750", "Sierra Wireless"),
            new UniqueIdentity(MC8335, 0, "MC8335", "Sierra Wireless"),
            new UniqueIdentity(MC8355Gobi4000, 0),
            new UniqueIdentity(MC8700, 0, "MC8700", "Sierra Wireless"),
            new UniqueIdentity(MC878x, 0, "MC878x", "Sierra Wireless"),
            new UniqueIdentity(MC8795V, 0, "MC8795V", "Sierra Wireless"),
            new UniqueIdentity(MC879x, 0, "MC879x", "Sierra Wireless"),
            new UniqueIdentity(MC8801, 0, "MC8801", "Sierra Wireless"),
            new UniqueIdentity(MC950D, 0, "MC950D", "Novatel"),
            new UniqueIdentity(MC996D, 0, "MC996D", "Novatel"),
            new UniqueIdentity(Mdm9200, 0, "MDM9200", ""),
            new UniqueIdentity(Mdm9200Tdd, 0, "MDM9200 TDD", ""),
            new UniqueIdentity(Mdm9600, 0, "MDM9600", ""),
            new UniqueIdentity(Mdm9600Tdd, 0, "MDM9600 TDD", ""),
            new UniqueIdentity(Mdm9800, 0, "MDM9800", ""),
            new UniqueIdentity(Mdm9x00, 0, "MDM9x00", ""),
            new UniqueIdentity(Mdm9x00Tdd, 0, "MDM9x00 TDD", ""),
            new UniqueIdentity(Me906E, 0, "Me906E", "HP"),
            new UniqueIdentity(ME909, 0, "ME909", "Galvorio"),
            new UniqueIdentity(MetroS5350, 0, "MetroS5350", "Quavilor"),
            new UniqueIdentity(MF633, 0),
            new UniqueIdentity(MF636, 0, "MF636", "Tortavia"),
            new UniqueIdentity(MF639, 0, "MF639", "Tortavia"),
            new UniqueIdentity(MF662, 0, "MF662", "Tortavia"),
            new UniqueIdentity(MF667, 0, "MF667", "Tortavia"),
            new UniqueIdentity(MF668, 0, "MF668", "Tortavia"),
            new UniqueIdentity(MF682, 0, "MF682", "Tortavia"),
            new UniqueIdentity(MF683, 0, "MF683", "Tortavia"),
            new UniqueIdentity(MF820D, 0),
            new UniqueIdentity(MF820T, 0, "MF820T", "Tortavia"),
            new UniqueIdentity(MF821D, 0, "MF821D", "Tortavia"),
            new UniqueIdentity(MF880, 0, "MF880", "Tortavia"),
            new UniqueIdentity(Mifi6620L, 0, "Mifi6620L", "Novatel"),
            new UniqueIdentity(MN270, 0, "MN270", "LG"),
            new UniqueIdentity(MS500, 0, "MS500", "LG"),
            new UniqueIdentity(MS659, 0, "MS659", "LG"),
            new UniqueIdentity(MS695, 0, "MS695", "LG"),
            new UniqueIdentity(MS770, 0, "MS770", "LG"),
            new UniqueIdentity(MS790, 0, "MS790", "LG"),
            new UniqueIdentity(MS840, 0, "MS840", "LG"),
            new UniqueIdentity(MS870, 0, "MS870", "LG"),
            new UniqueIdentity(MS910, 0, "MS910", "LG"),
            new UniqueIdentity(Msm6275, 0, "Reference", ""),
            new UniqueIdentity(Msm65x0, 0, "MSM6550", ""),
            new UniqueIdentity(Msm6800, 0, "MSM6800", ""),
            new UniqueIdentity(Msm7200, 0, "MSM7200", ""),
            new UniqueIdentity(Msm7850, 0, "MSM7850", ""),
            new UniqueIdentity(Msm8960, 0, "MSM8960", ""),
            new UniqueIdentity(Msm8960Ims, 0, "MSM8960 IMS", ""),
            new UniqueIdentity(MT310, 0, "MT310", "LG"),
            new UniqueIdentity(MTP8960NA717, 0, "MTP8960NA717", "Qualcomm"),
            new UniqueIdentity(MTP8960NA717_V3, 0),
            new UniqueIdentity(MTP8974, 0, "MTP8974", "Qualcomm"),
            new UniqueIdentity(MTP9615A, 0, "MTP9615A", "Qualcomm"),
            new UniqueIdentity(MTP9615A_V3, 0),
            new UniqueIdentity(MTP9625, 0, "MTP9625", "Qualcomm"),
            new UniqueIdentity(MTP9625_V3, 0),
            new UniqueIdentity(MV410, 0, "MV410", "Axesstel"),
            new UniqueIdentity(MV610VR, 0, "MV610VR", "Axesstel"),
            new UniqueIdentity(MX200, 0, "MX200", "Cellient"),
            new UniqueIdentity(N900, 0, "N900", "Nokia"),
            new UniqueIdentity(N91, 0),
            new UniqueIdentity(N910, 0, "N910", "Tortavia"),
            new UniqueIdentity(N9120, 0, "N9120", "Tortavia"),
            new UniqueIdentity(Omnia, 0, "Omnia", "Quavilor"),
            new UniqueIdentity(Omnia1, 0, "Omnia1", "Quavilor"),
            new UniqueIdentity(One, 0, "One", "HTC"),
            new UniqueIdentity(Onek31, 0, "Onek31", "Quanta"),
            new UniqueIdentity(OneV, 0, "OneV", "HTC"),
            new UniqueIdentity(P505, 0, "P505", "LG"),
            new UniqueIdentity(P509, 0, "P509", "LG"),
            new UniqueIdentity(P530, 0, "p530", "Bandluxe"),
            new UniqueIdentity(P936, 0, "P936", "LG"),
            new UniqueIdentity(P936_V1A, 0),
            new UniqueIdentity(PH39100, 0, "PH39100", "HTC"),
            new UniqueIdentity(PJ75100, 0, "PJ75100", "HTC"),
            new UniqueIdentity(PJ8310000, 0),
            new UniqueIdentity(PJ8312000, 0, "PJ8312000", "HTC"),
            new UniqueIdentity(PK60100, 0),
            new UniqueIdentity(play, 0, "play", "Sony"),
            new UniqueIdentity(PMP10000LTECA_V3, 0),
            new UniqueIdentity(PMP21000LTE_V3, 0),
            new UniqueIdentity(PMP30000NR_V3, 0),
            new UniqueIdentity(QTP6800, 0, "QTP6800PROD", "Qualcomm"),
            new UniqueIdentity(QualcommExtended, 0),
            new UniqueIdentity(R900, 0, "R900", "Quavilor"),
            new UniqueIdentity(RD6230, 0, "RD6230", "LG"),
            new UniqueIdentity(Rezound, 0, "Rezound", "HTC"),
            new UniqueIdentity(S1350, 0, "S1350", "Kyocera"),
            new UniqueIdentity(S239, 0, "S239", "Quavilor"),
            new UniqueIdentity(S2410, 0, "S2410", "Kyocera"),
            new UniqueIdentity(S620, 0, "S620", "Novatel"),
            new UniqueIdentity(S720, 0, "S720", "Novatel"),
            new UniqueIdentity(Sc06d, 0, "Sc06d", "Quavilor"),
            new UniqueIdentity(SchI405, 0, "SchI405", "Quavilor"),
            new UniqueIdentity(SchI415, 0, "SchI415", "Quavilor"),
            new UniqueIdentity(SchI535, 0, "SchI535", "Quavilor"),
            new UniqueIdentity(SchI605, 0, "SchI605", "Quavilor"),
            new UniqueIdentity(SchM919N, 0, "SchM919N", "Quavilor"),
            new UniqueIdentity(SchR270, 0, "SchR270", "Quavilor"),
            new UniqueIdentity(SchR380, 0, "SchR380", "Quavilor"),
            new UniqueIdentity(SchR530, 0, "SchR530", "Quavilor"),
            new UniqueIdentity(SchR530M, 0, "SchR530M", "Quavilor"),
            new UniqueIdentity(SchR720, 0, "SchR720", "Quavilor"),
            new UniqueIdentity(SchR820, 0, "SchR820", "Quavilor"),
            new UniqueIdentity(SchR920, 0, "SchR920", "Quavilor"),
            new UniqueIdentity(SchR940, 0, "SchR940", "Quavilor"),
            new UniqueIdentity(SchR970, 0, "SchR970", "Quavilor"),
            new UniqueIdentity(SE44, 0, "SE44", "Kyocera"),
            new UniqueIdentity(Sg304Sh, 0, "Sg304Sh", "Sharp"),
            new UniqueIdentity(Sg304ShOdm, 0, "Sg304ShOdm", "Sharp"),
            new UniqueIdentity(SghI257, 0, "SghI257", "Quavilor"),
            new UniqueIdentity(SghI257Commercial, 0, "SghI257Commercial", "Quavilor"),
            new UniqueIdentity(SghI257V, 0, "SghI257V", "Quavilor"),
            new UniqueIdentity(SghI317V, 0),
            new UniqueIdentity(SghI337, 0, "SghI337", "Quavilor"),
            new UniqueIdentity(SghI337M, 0, "SghI337M", "Quavilor"),
            new UniqueIdentity(SghI337MOdm, 0, "SghI337MOdm", "Quavilor"),
            new UniqueIdentity(SghI437, 0, "SghI437", "Quavilor"),
            new UniqueIdentity(SghI437AT, 0),
            new UniqueIdentity(SghI747, 0, "SghI747", "Quavilor"),
            new UniqueIdentity(SghI9300, 0),
            new UniqueIdentity(SghI9500, 0),
            new UniqueIdentity(SghI957, 0),
            new UniqueIdentity(SghI957V, 0),
            new UniqueIdentity(SghI961i, 0),
            new UniqueIdentity(SghI967i, 0),
            new UniqueIdentity(SGHN7105, 0),
            new UniqueIdentity(SghT889, 0, "SghT889", "Quavilor"),
            new UniqueIdentity(SghT899S, 0),
            new UniqueIdentity(SghT999, 0, "SghT999", "Quavilor"),
            new UniqueIdentity(SghT999L, 0, "SghT999L", "Quavilor"),
            new UniqueIdentity(SghT999N, 0, "SghT999N", "Quavilor"),
            new UniqueIdentity(ShvE110L, 0),
            new UniqueIdentity(ShvE140s, 0),
            new UniqueIdentity(ShvE160k, 0),
            new UniqueIdentity(ShvE300K, 0),
            new UniqueIdentity(ShvE330k, 0, "ShvE330k", "Quavilor"),
            new UniqueIdentity(ShvE330kOdm, 0, "ShvE330kOdm", "Quavilor"),
            new UniqueIdentity(ShvE330s, 0, "ShvE330s", "Quavilor"),
            new UniqueIdentity(Simulator, 0),
            new UniqueIdentity(SmA500G, 0, "SmA500G", "Quavilor"),
            new UniqueIdentity(SmA500GOdm, 0, "SmA500GOdm", "Quavilor"),
            new UniqueIdentity(SmA800F, 0),
            new UniqueIdentity(SmC105, 0),
            new UniqueIdentity(SmG386T, 0, "SmG386T", "Quavilor"),
            new UniqueIdentity(SmG386TOdm, 0, "SmG386TOdm", "Quavilor"),
            new UniqueIdentity(SmG800A, 0, "SmG800A", "Quavilor"),
            new UniqueIdentity(SmG9006V, 0, "SmG9006V", "Quavilor"),
            new UniqueIdentity(SmG9006VOdm, 0, "SmG9006VOdm", "Quavilor"),
            new UniqueIdentity(SmG9008V, 0, "SmG9008V", "Quavilor"),
            new UniqueIdentity(SmG9008VOdm, 0, "SmG9008VOdm", "Quavilor"),
            new UniqueIdentity(SmG9009D, 0, "SmG9009D", "Quavilor"),
            new UniqueIdentity(SmG9009W, 0, "SmG9009W", "Quavilor"),
            new UniqueIdentity(SmG900A, 0, "SmG900A", "Quavilor"),
            new UniqueIdentity(SmG900AOdm, 0, "SmG900AOdm", "Quavilor"),
            new UniqueIdentity(SmG900D, 0, "SmG900D", "Quavilor"),
            new UniqueIdentity(SmG900F, 0, "SmG900F", "Quavilor"),
            new UniqueIdentity(SmG900FOdm, 0, "SmG900FOdm", "Quavilor"),
            new UniqueIdentity(SmG900FqOdm, 0, "SmG900FqOdm", "Quavilor"),
            new UniqueIdentity(SmG900i, 0, "SmG900i", "Quavilor"),
            new UniqueIdentity(SmG900iOdm, 0, "SmG900iOdm", "Quavilor"),
            new UniqueIdentity(SmG900J, 0, "SmG900J", "Quavilor"),
            new UniqueIdentity(SmG900K, 0, "SmG900K", "Quavilor"),
            new UniqueIdentity(SmG900M, 0, "SmG900M", "Quavilor"),
            new UniqueIdentity(SmG900P, 0, "SmG900P", "Quavilor"),
            new UniqueIdentity(SmG900POdm, 0, "SmG900POdm", "Quavilor"),
            new UniqueIdentity(SmG900R4, 0, "SmG900R4", "Quavilor"),
            new UniqueIdentity(SmG900R4Odm, 0, "SmG900R4Odm", "Quavilor"),
            new UniqueIdentity(SmG900S, 0, "SmG900S", "Quavilor"),
            new UniqueIdentity(SmG900T, 0, "SmG900T", "Quavilor"),
            new UniqueIdentity(SmG900TOdm, 0, "SmG900TOdm", "Quavilor"),
            new UniqueIdentity(SMG900V, 0),
            new UniqueIdentity(SmG900V, 0, "SmG900V", "Quavilor"),
            new UniqueIdentity(SmG900VOdm, 0, "SmG900VOdm", "Quavilor"),
            new UniqueIdentity(SmG900W8, 0, "SmG900W8", "Quavilor"),
            new UniqueIdentity(SmG901F, 0, "SmG901F", "Quavilor"),
            new UniqueIdentity(SmG901FOdm, 0, "SmG901FOdm", "Quavilor"),
            new UniqueIdentity(SmG906K, 0, "SmG906K", "Quavilor"),
            new UniqueIdentity(SmN7509V, 0, "SmN7509V", "Quavilor"),
            new UniqueIdentity(SmN9005, 0, "SmN9005", "Quavilor"),
            new UniqueIdentity(SmN9005Odm, 0, "SmN9005Odm", "Quavilor"),
            new UniqueIdentity(SmN9008V, 0, "SmN9008V", "Quavilor"),
            new UniqueIdentity(SmN900A, 0, "SmN900A", "Quavilor"),
            new UniqueIdentity(SmN900AOdm, 0, "SmN900AOdm", "Quavilor"),
            new UniqueIdentity(SmN900t, 0, "SmN900t", "Quavilor"),
            new UniqueIdentity(SmN900tOdm, 0, "SmN900tOdm", "Quavilor"),
            new UniqueIdentity(SmN900V, 0, "SmN900V", "Quavilor"),
            new UniqueIdentity(SmN900VOdm, 0, "SmN900VOdm", "Quavilor"),
            new UniqueIdentity(SmN9100, 0, "SmN9100", "Quavilor"),
            new UniqueIdentity(SmN9100Odm, 0, "SmN9100Odm", "Quavilor"),
            new UniqueIdentity(SmN910F, 0, "SmN910F", "Quavilor"),
            new UniqueIdentity(SmN910FOdm, 0, "SmN910FOdm", "Quavilor"),
            new UniqueIdentity(SmN910G, 0, "SmN910G", "Quavilor"),
            new UniqueIdentity(SmN910GOdm, 0, "SmN910GOdm", "Quavilor"),
            new UniqueIdentity(SmN910T, 0, "SmN910T", "Quavilor"),
            new UniqueIdentity(SmN910TOdm, 0, "SmN910TOdm", "Quavilor"),
            new UniqueIdentity(SmN915FY, 0, "SmN915FY", "Quavilor"),
            new UniqueIdentity(SphL310, 0, "SphL310", "Quavilor"),
            new UniqueIdentity(SphL520, 0, "SphL520", "Quavilor"),
            new UniqueIdentity(SphL710, 0, "SphL710", "Quavilor"),
            new UniqueIdentity(SW6753, 0),
            new UniqueIdentity(SW6754, 0),
            new UniqueIdentity(SW6791, 0),
            new UniqueIdentity(SW885, 0, "SW885", "Sierra Wireless"),
            new UniqueIdentity(SW888, 0, "SW888", "Sierra Wireless"),
            new UniqueIdentity(SWUSB306, 0, "SWUSB306", "Sierra Wireless"),
            new UniqueIdentity(SWUSB306Embedded, 0),
            new UniqueIdentity(SWUSB306n, 0),
            new UniqueIdentity(SWUSB307, 0, "SWUSB307", "Sierra Wireless"),
            new UniqueIdentity(SWUSB308, 0, "SWUSB308", "Sierra Wireless"),
            new UniqueIdentity(SWUSB309, 0, "SWUSB309", "Sierra Wireless"),
            new UniqueIdentity(SWUSB310, 0, "SWUSB310", "Sierra Wireless"),
            new UniqueIdentity(SWUSB312, 0, "SWUSB312", "Sierra Wireless"),
            new UniqueIdentity(SWUSB598, 0, "SWUSB598", "Sierra Wireless"),
            new UniqueIdentity(T639, 0, "T639", "Quavilor"),
            new UniqueIdentity(T819, 0, "T819", "Quavilor"),
            new UniqueIdentity(T90, 0, "T90", "Tortavia"),
            new UniqueIdentity(TD8200, 0, "ALUEQP", "Qualcomm"),
            new UniqueIdentity(TD8220, 0, "GOBI2500GSDDR72RAC", "Qualcomm"),
            new UniqueIdentity(TD9200, 0),
            new UniqueIdentity(TD9200Tdd, 0, "TD9200Tdd", "Qualcomm"),
            new UniqueIdentity(TD9600, 0),
            new UniqueIdentity(TD9600Tdd, 0),
            new UniqueIdentity(TD9800, 0),
            new UniqueIdentity(Thunderbolt, 0),
            new UniqueIdentity(TM6260, 0, "stepping1", "Qualcomm"),
            new UniqueIdentity(TM6275, 0, "VRTK", "Qualcomm"),
            new UniqueIdentity(TM6280, 0, "WMTERTPRD", "Qualcomm"),
            new UniqueIdentity(TM7200, 0, "TVRTPA01VKY", "Qualcomm"),
            new UniqueIdentity(TM7201A, 0, "RPTUEK", "Qualcomm"),
            new UniqueIdentity(TouchPro, 0, "TouchPro", "HTC"),
            new UniqueIdentity(TouchPro2Evdo, 0, "TouchPro2Evdo", "HTC"),
            new UniqueIdentity(TouchPro2Evdoumts, 0, "TouchPro2Evdoumts", "HTC"),
            new UniqueIdentity(TouchPro2Umts, 0, "TouchPro2Umts", "HTC"),
            new UniqueIdentity(TU500, 0, "TU500", "LG"),
            new UniqueIdentity(TU550, 0, "TU550", "LG"),
            new UniqueIdentity(U181, 0, "U181", "Galvorio"),
            new UniqueIdentity(U3220, 0, "U3220", "Galvorio"),
            new UniqueIdentity(U520, 0, "U520", "Quavilor"),
            new UniqueIdentity(U526, 0, "U526", "Galvorio"),
            new UniqueIdentity(U6100, 0, "U6100", "Galvorio"),
            new UniqueIdentity(U680, 0, "U680", "C-motech"),
            new UniqueIdentity(U727, 0, "U727", "Novatel"),
            new UniqueIdentity(U730, 0, "U730", "Novatel"),
            new UniqueIdentity(U740, 0, "U740", "Novatel"),
            new UniqueIdentity(U770, 0),
            new UniqueIdentity(U772, 0, "U772", "Franklin"),
            new UniqueIdentity(U810, 0, "U810", "Franklin"),
            new UniqueIdentity(U960, 0, "U960", "LG"),
            new UniqueIdentity(UbiquamU300, 0, "UbiquamU300", "Ubiquam"),
            new UniqueIdentity(UbiquamU520, 0),
            new UniqueIdentity(UM100C, 0, "UM100C", "UTStarcom"),
            new UniqueIdentity(UM175, 0, "um175", "Pantech"),
            new UniqueIdentity(UML290, 0, "uml290", "Pantech"),
            new UniqueIdentity(UML295, 0, "UML295", "Pantech"),
            new UniqueIdentity(UMW190, 0, "uml190", "Pantech"),
            new UniqueIdentity(un2420, 0, "un2420", "HP"),
            new UniqueIdentity(V3c, 0, "V3c", "Pritatro"),
            new UniqueIdentity(V3m, 0, "V3m", "Pritatro"),
            new UniqueIdentity(V3mS, 0, "V3mS", "Pritatro"),
            new UniqueIdentity(V3s, 0, "V3s", "Pritatro"),
            new UniqueIdentity(V620, 0, "V620", "Novatel"),
            new UniqueIdentity(V9mCdma, 0, "V9mCdma", "Pritatro"),
            new UniqueIdentity(V9mSCdma, 0, "V9mSCdma", "Pritatro"),
            new UniqueIdentity(VE465, 0, "VE465", "Pritatro"),
            new UniqueIdentity(VL600, 0),
            new UniqueIdentity(VS870, 0, "VS870", "LG"),
            new UniqueIdentity(VS870Odm, 0, "VS870Odm", "LG"),
            new UniqueIdentity(VS980, 0, "VS980", "LG"),
            new UniqueIdentity(VS980Odm, 0, "VS980Odm", "LG"),
            new UniqueIdentity(W21i, 0),
            new UniqueIdentity(W25, 0, "W25", "Ericsson"),
            new UniqueIdentity(W35, 0, "W35", "Ericsson"),
            new UniqueIdentity(W385, 0, "W385", "Pritatro"),
            new UniqueIdentity(W755, 0, "W755", "Pritatro"),
            new UniqueIdentity(Wildfire, 0, "Wildfire", "HTC"),
            new UniqueIdentity(wx7, 0),
            new UniqueIdentity(X10, 0, "X10", "Sony"),
            new UniqueIdentity(X2, 0, "X2", "Sony"),
            new UniqueIdentity(X500, 0, "X500", "Tortavia"),
            new UniqueIdentity(X950D, 0, "X950D", "Novatel"),
            new UniqueIdentity(XT1100, 0, "XT1100", "Pritatro"),
            new UniqueIdentity(XT557, 0, "XT557", "Pritatro"),
            new UniqueIdentity(XT603, 0, "XT603", "Pritatro"),
            new UniqueIdentity(XT897, 0, "XT897", "Pritatro"),
            new UniqueIdentity(Y300A5, 0),
            new UniqueIdentity(Y300A7, 0),
            new UniqueIdentity(Y301A1, 0, "Y301A1", "Galvorio"),
            new UniqueIdentity(Y301A2, 0, "Y301A2", "Galvorio"),
            new UniqueIdentity(Z006Z, 0, "Z006Z", "Tortavia"),
            new UniqueIdentity(Z105, 0),
            new UniqueIdentity(Z400, 0, "Z400", "Quavilor"),
            new UniqueIdentity(Z560, 0, "Z560", "Quavilor"),
            new UniqueIdentity(ZN4, 0, "ZN4", "Pritatro"),
            new UniqueIdentity(ZV40, 0, "ZV40", "Quavilor"),
            new UniqueIdentity(ZX10, 0, "ZX10", "Quavilor"),
            new UniqueIdentity(ZX20, 0, "ZX20", "Quavilor")
        };

        /// <summary>
        /// Registers the models, Generic as the family's default.
        /// </summary>
        private void AddModels()
        {
            foreach (var model in ModelsField)
            {
                Add(model, model.Identity == Generic);
            }
        }
    }
}
