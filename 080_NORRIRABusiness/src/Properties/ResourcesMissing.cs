namespace NORRIRA.Business.Properties {

    // Members the code reads that the generated class lacked; their texts are in Resources.resx.
    internal partial class Resources {
        
        internal static string AVC {
            get {
                return ResourceManager.GetString("AVC", resourceCulture);
            }
        }
        
        internal static string ArgumentNotNull {
            get {
                return ResourceManager.GetString("ArgumentNotNull", resourceCulture);
            }
        }
        
        internal static string BandNameFormat {
            get {
                return ResourceManager.GetString("BandNameFormat", resourceCulture);
            }
        }
        
        internal static string BusinessArgumentException_InvalidIpv6InterfaceIdentifierArrayLength {
            get {
                return ResourceManager.GetString("BusinessArgumentException_InvalidIpv6InterfaceIdentifierArrayLength", resourceCulture);
            }
        }
        
        internal static string BusinessArgumentOutOfRangeException_InvalidDataSizeUnit {
            get {
                return ResourceManager.GetString("BusinessArgumentOutOfRangeException_InvalidDataSizeUnit", resourceCulture);
            }
        }
        
        internal static string CellPCH {
            get {
                return ResourceManager.GetString("CellPCH", resourceCulture);
            }
        }
        
        internal static string Dch {
            get {
                return ResourceManager.GetString("Dch", resourceCulture);
            }
        }
        
        internal static string ErrorArgumentIsNull {
            get {
                return ResourceManager.GetString("ErrorArgumentIsNull", resourceCulture);
            }
        }
        
        internal static string ErrorDebugInformationKeyUnknown {
            get {
                return ResourceManager.GetString("ErrorDebugInformationKeyUnknown", resourceCulture);
            }
        }
        
        internal static string ErrorUnitIsNotSupported {
            get {
                return ResourceManager.GetString("ErrorUnitIsNotSupported", resourceCulture);
            }
        }
        
        internal static string ErrorUnitIsNotSupportedCaption {
            get {
                return ResourceManager.GetString("ErrorUnitIsNotSupportedCaption", resourceCulture);
            }
        }
        
        internal static string Fach {
            get {
                return ResourceManager.GetString("Fach", resourceCulture);
            }
        }
        
        internal static string H261 {
            get {
                return ResourceManager.GetString("H261", resourceCulture);
            }
        }
        
        internal static string H263 {
            get {
                return ResourceManager.GetString("H263", resourceCulture);
            }
        }
        
        internal static string H263Plus {
            get {
                return ResourceManager.GetString("H263Plus", resourceCulture);
            }
        }
        
        internal static string H264 {
            get {
                return ResourceManager.GetString("H264", resourceCulture);
            }
        }
        
        internal static string Idle {
            get {
                return ResourceManager.GetString("Idle", resourceCulture);
            }
        }
        
        internal static string InvalidArgumentWrongType {
            get {
                return ResourceManager.GetString("InvalidArgumentWrongType", resourceCulture);
            }
        }
        
        internal static string Jepg {
            get {
                return ResourceManager.GetString("Jepg", resourceCulture);
            }
        }
        
        internal static string MPEG2 {
            get {
                return ResourceManager.GetString("MPEG2", resourceCulture);
            }
        }
        
        internal static string Max {
            get {
                return ResourceManager.GetString("Max", resourceCulture);
            }
        }
        
        internal static string MosAlgorithmType_None {
            get {
                return ResourceManager.GetString("MosAlgorithmType_None", resourceCulture);
            }
        }
        
        internal static string MosAlgorithmType_Nonintrusive {
            get {
                return ResourceManager.GetString("MosAlgorithmType_Nonintrusive", resourceCulture);
            }
        }
        
        internal static string MosAlgorithmType_P8621 {
            get {
                return ResourceManager.GetString("MosAlgorithmType_P8621", resourceCulture);
            }
        }
        
        internal static string MosAlgorithmType_P863Narrowband {
            get {
                return ResourceManager.GetString("MosAlgorithmType_P863Narrowband", resourceCulture);
            }
        }
        
        internal static string MosAlgorithmType_P863SuperWideband {
            get {
                return ResourceManager.GetString("MosAlgorithmType_P863SuperWideband", resourceCulture);
            }
        }
        
        internal static string Mpeg1 {
            get {
                return ResourceManager.GetString("Mpeg1", resourceCulture);
            }
        }
        
        internal static string Mpeg4 {
            get {
                return ResourceManager.GetString("Mpeg4", resourceCulture);
            }
        }
        
        internal static string ReceivedSignalStrength_UnitIsNotSupported {
            get {
                return ResourceManager.GetString("ReceivedSignalStrength_UnitIsNotSupported", resourceCulture);
            }
        }
        
        internal static string ReceivedSignalStrength_Value {
            get {
                return ResourceManager.GetString("ReceivedSignalStrength_Value", resourceCulture);
            }
        }
        
        internal static string SDPktLoopback {
            get {
                return ResourceManager.GetString("SDPktLoopback", resourceCulture);
            }
        }
        
        internal static string SourceIsNull {
            get {
                return ResourceManager.GetString("SourceIsNull", resourceCulture);
            }
        }
        
        internal static string StringFormat_AssigmentWithUnsupportedUnitIsNotSupported {
            get {
                return ResourceManager.GetString("StringFormat_AssigmentWithUnsupportedUnitIsNotSupported", resourceCulture);
            }
        }
        
        internal static string StringFormat_DecimalValue {
            get {
                return ResourceManager.GetString("StringFormat_DecimalValue", resourceCulture);
            }
        }
        
        internal static string URAPch {
            get {
                return ResourceManager.GetString("URAPch", resourceCulture);
            }
        }
        
        internal static string UnitNotSupported {
            get {
                return ResourceManager.GetString("UnitNotSupported", resourceCulture);
            }
        }
        
        internal static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }
        
        internal static string UnsupportedFrequencyUnit {
            get {
                return ResourceManager.GetString("UnsupportedFrequencyUnit", resourceCulture);
            }
        }
        
        internal static string User1 {
            get {
                return ResourceManager.GetString("User1", resourceCulture);
            }
        }
        
        internal static string User2 {
            get {
                return ResourceManager.GetString("User2", resourceCulture);
            }
        }
        
        internal static string User3 {
            get {
                return ResourceManager.GetString("User3", resourceCulture);
            }
        }
        
        internal static string User4 {
            get {
                return ResourceManager.GetString("User4", resourceCulture);
            }
        }
        
        internal static string VC1 {
            get {
                return ResourceManager.GetString("VC1", resourceCulture);
            }
        }
        
        internal static string VP8 {
            get {
                return ResourceManager.GetString("VP8", resourceCulture);
            }
        }
        
        internal static string ValueNotNull {
            get {
                return ResourceManager.GetString("ValueNotNull", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf1A_23 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf1A_23", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf1B_23_10 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf1B_23_10", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf1B_23_5 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf1B_23_5", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf2A1_2305 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf2A1_2305", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf2A2_2305 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf2A2_2305", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf2B1_2305 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf2B1_2305", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf2B2_2305 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf2B2_2305", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf2C1_2305 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf2C1_2305", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf2C2_2305 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf2C2_2305", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf3_A_2496_10 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf3_A_2496_10", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf3_A_2496_5 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf3_A_2496_5", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf4_A_33 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf4_A_33", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf4_B_33 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf4_B_33", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf4_C_33 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf4_C_33", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf5H_A_34 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf5H_A_34", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf5H_B_34 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf5H_B_34", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf5H_C_34 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf5H_C_34", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf5L_A_34 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf5L_A_34", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf5L_B_34 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf5L_B_34", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf5L_C_34 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf5L_C_34", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf5_A_34 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf5_A_34", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf5_B_34 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf5_B_34", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf5_C_34 {
            get {
                return ResourceManager.GetString("WimaxIdentityProf5_C_34", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProf5_X {
            get {
                return ResourceManager.GetString("WimaxIdentityProf5_X", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProfAtc {
            get {
                return ResourceManager.GetString("WimaxIdentityProfAtc", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProfBrsAb {
            get {
                return ResourceManager.GetString("WimaxIdentityProfBrsAb", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProfBrsBc {
            get {
                return ResourceManager.GetString("WimaxIdentityProfBrsBc", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProfBrsCd {
            get {
                return ResourceManager.GetString("WimaxIdentityProfBrsCd", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProfBrsEf {
            get {
                return ResourceManager.GetString("WimaxIdentityProfBrsEf", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProfBrsFh {
            get {
                return ResourceManager.GetString("WimaxIdentityProfBrsFh", resourceCulture);
            }
        }
        
        internal static string WimaxIdentityProfBrsHg {
            get {
                return ResourceManager.GetString("WimaxIdentityProfBrsHg", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf1A_23 {
            get {
                return ResourceManager.GetString("WimaxNameProf1A_23", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf1B_23_10 {
            get {
                return ResourceManager.GetString("WimaxNameProf1B_23_10", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf1B_23_5 {
            get {
                return ResourceManager.GetString("WimaxNameProf1B_23_5", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf2A1_2305 {
            get {
                return ResourceManager.GetString("WimaxNameProf2A1_2305", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf2A2_2305 {
            get {
                return ResourceManager.GetString("WimaxNameProf2A2_2305", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf2B1_2305 {
            get {
                return ResourceManager.GetString("WimaxNameProf2B1_2305", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf2B2_2305 {
            get {
                return ResourceManager.GetString("WimaxNameProf2B2_2305", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf2C1_2305 {
            get {
                return ResourceManager.GetString("WimaxNameProf2C1_2305", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf2C2_2305 {
            get {
                return ResourceManager.GetString("WimaxNameProf2C2_2305", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf3_A_2496_10 {
            get {
                return ResourceManager.GetString("WimaxNameProf3_A_2496_10", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf3_A_2496_5 {
            get {
                return ResourceManager.GetString("WimaxNameProf3_A_2496_5", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf4_A_33 {
            get {
                return ResourceManager.GetString("WimaxNameProf4_A_33", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf4_B_33 {
            get {
                return ResourceManager.GetString("WimaxNameProf4_B_33", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf4_C_33 {
            get {
                return ResourceManager.GetString("WimaxNameProf4_C_33", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf5H_A_34 {
            get {
                return ResourceManager.GetString("WimaxNameProf5H_A_34", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf5H_B_34 {
            get {
                return ResourceManager.GetString("WimaxNameProf5H_B_34", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf5H_C_34 {
            get {
                return ResourceManager.GetString("WimaxNameProf5H_C_34", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf5L_A_34 {
            get {
                return ResourceManager.GetString("WimaxNameProf5L_A_34", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf5L_B_34 {
            get {
                return ResourceManager.GetString("WimaxNameProf5L_B_34", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf5L_C_34 {
            get {
                return ResourceManager.GetString("WimaxNameProf5L_C_34", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf5_A_34 {
            get {
                return ResourceManager.GetString("WimaxNameProf5_A_34", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf5_B_34 {
            get {
                return ResourceManager.GetString("WimaxNameProf5_B_34", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf5_C_34 {
            get {
                return ResourceManager.GetString("WimaxNameProf5_C_34", resourceCulture);
            }
        }
        
        internal static string WimaxNameProf5_X {
            get {
                return ResourceManager.GetString("WimaxNameProf5_X", resourceCulture);
            }
        }
        
        internal static string WimaxNameProfAtc {
            get {
                return ResourceManager.GetString("WimaxNameProfAtc", resourceCulture);
            }
        }
        
        internal static string WimaxNameProfBrsAb {
            get {
                return ResourceManager.GetString("WimaxNameProfBrsAb", resourceCulture);
            }
        }
        
        internal static string WimaxNameProfBrsBc {
            get {
                return ResourceManager.GetString("WimaxNameProfBrsBc", resourceCulture);
            }
        }
        
        internal static string WimaxNameProfBrsCd {
            get {
                return ResourceManager.GetString("WimaxNameProfBrsCd", resourceCulture);
            }
        }
        
        internal static string WimaxNameProfBrsEf {
            get {
                return ResourceManager.GetString("WimaxNameProfBrsEf", resourceCulture);
            }
        }
        
        internal static string WimaxNameProfBrsFh {
            get {
                return ResourceManager.GetString("WimaxNameProfBrsFh", resourceCulture);
            }
        }
        
        internal static string WimaxNameProfBrsHg {
            get {
                return ResourceManager.GetString("WimaxNameProfBrsHg", resourceCulture);
            }
        }
        
        internal static string WimaxTechnologyIdentity {
            get {
                return ResourceManager.GetString("WimaxTechnologyIdentity", resourceCulture);
            }
        }
    }
}
