namespace NORRIRA.Decoder.Messages.L3
{
    // Names under which 155's text formatters (from another version of the generator) compare the CHOICE indices and
    // ENUMERATED values that the IEs of this part decode as a plain number (the byte _choice_N is the index of the chosen
    // alternative in ASN.1 order, as each Decode's switch reads it). They stood nowhere and are written from those
    // formatters: an enum where the formatter casts the name to a number, byte constants where it compares the byte with
    // the name directly. Names nested in an IE class stand in that class.

    public static class ASN1Narrow
    {
        public static class FailureCauseWithProtErr_PDU
        {
            public enum _choice_2 { configurationUnsupported, physicalChannelFailure, incompatibleSimultaneousReconfiguration, compressedModeRuntimeError, protocolError, cellUpdateOccurred, invalidConfiguration, configurationIncomplete, unsupportedMeasurement, mbmsSessionAlreadyReceivedCorrectly, lowerPriorityMBMSService, spare5, spare4, spare3, spare2, spare1 }
        }

        public static class ConnectionEstablishmentFailureReport_r11_PDU
        {
            public enum _choice_2 { fdd, tdd }
        }

        public static class EventResults_v770ext_PDU
        {
            public enum _choice_2 { ueMPositioningMeasurementEventResults }
        }
    }

    public enum Choice_AccessServiceClass_TDD { _choice_2_size1, _choice_2_size2, _choice_2_size4, _choice_2_size8 }
    public enum Choice_RemovedIntraFreqCellListOnSecULFreq { _choice_2_removeAllIntraFreqCells, _choice_2_removeSomeIntraFreqCells, _choice_2_removeNoIntraFreqCells }
    public enum Choice_Measurement_Feedback_Info_r11 { _choice_2_fdd, _choice_2_tdd }
    public enum Choice_E_AGCH_Information_r7 { _choice_2_fdd, _choice_2_tdd }
    // The tdd choice of E-AGCH-Information-r7.
    public enum Choice_Tdd { _choice_4_tdd384, _choice_4_tdd768, _choice_4_tdd128 }

    // AccessServiceClass-TDD size2 subchannels ENUMERATED { subch0, subch1 }.
    public static class Subchannels { public const byte subch0 = 0, subch1 = 1; }

    // servingGrant primary-Secondary-GrantSelector ENUMERATED { primary, secondary }.
    public static class IePrimary_Secondary_GrantSelector { public const byte primary = 0, secondary = 1; }
    public static class E_AGCH_Primary_Secondary_Selector { public const byte primary = 0, secondary = 1; }

    public static class EnumIeDL_CommonTransChInfo_r4_modeSpecificInfo { public const byte fdd = 0, tdd = 1; }
    public static class EnumIeDL_CommonTransChInfo_r4_modeSpecificInfo_modeSpecificInfo_fdd_dl_Parameters_SEQOF__dl_Parameters { public const byte dl_DCH_TFCS = 0, sameAsUL = 1; }

    public enum IeHandoverToUTRANCommand_r11_IEsChoice2Types { complete, preconfiguration }
    public enum IeHandoverToUTRANCommand_r11_IEsChoice3Choice4Types { predefinedConfigIdentity, defaultConfig }
    public enum IeHandoverToUTRANCommand_r11_IEsChoice3Choice6Types { fdd, tdd }
    public enum IeHandoverToUTRANCommand_r11_IEsChoice7Choice8Types { tdd384, tdd128, tdd768 }

    public static class ChoiceDL_CommonInformation_r4
    {
        public const byte Modeinfo_PR_fdd = 0, Modeinfo_PR_tdd = 1;
        public static class Optionaltdd { public const byte _choice_tddPR_tdd384 = 0, _choice_tddPR_tdd128 = 1; }
    }

    public static class ChoiceDL_CommonInformation_r6
    {
        public const byte Modeinfo_PR_fdd = 0, Modeinfo_PR_tdd = 1;
        public static class Optionaldl_dpchInfoCommon { public const byte Optionaldl_dpchInfoCommon_PR_dl_DPCH_InfoCommon = 0, Optionaldl_dpchInfoCommon_PR_dl_FDPCH_InfoCommon = 1; }
        public static class Optionaltdd { public const byte _choice_tddPR_tdd384 = 0, _choice_tddPR_tdd128 = 1; }
    }

    public static class ChoiceDL_CommonInformation_r7
    {
        public const byte Modeinfo_PR_fdd = 0, Modeinfo_PR_tdd = 1;
        public static class Optionaldl_dpchInfoCommon { public const byte Optionaldl_dpchInfoCommon_PR_dl_DPCH_InfoCommon = 0, Optionaldl_dpchInfoCommon_PR_dl_FDPCH_InfoCommon = 1; }
        public static class Optionaltdd { public const byte _choice_tddPR_tdd384 = 0, _choice_tddPR_tdd768 = 1, _choice_tddPR_tdd128 = 2; }
    }
}
