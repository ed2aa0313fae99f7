namespace NORRIRA.Decoder.Messages.L3
{
    // More names as in RrcChoiceNames.cs: under them 155's text formatters compare the CHOICE indices and ENUMERATED /
    // BOOLEAN values that the IEs of this part decode as a plain number (ASN.1 order, as each Decode's switch reads it).
    // They stood nowhere and are written from those formatters (each name is cast to a number there).

    // PUSCH-PowerControlInfo-r4 / -r7: tddOption.
    public enum TDD_Option_r4 { tdd384, tdd128 }
    public enum TDD_Option { tdd384, tdd768, tdd128 }

    // RedirectionInfo-v860ext: frequencyInfo or interRATInfo.
    public enum NextUsedFreqChoice_v860ext { frequencyInfo, interRATInfo }

    // MBMS-ModifedService-r6: mbms-PreferredFrequency CHOICE and continueMCCHReading BOOLEAN.
    public enum Optionalmbms_PreferredFrequencyEnums { Literal_mcch, Literal_dcch }
    public enum continueMCCHReadingEnums { Literal_FALSE, Literal_TRUE }

    // RB-InformationChanged-r6: rb-Change.
    public enum IeRB_InformationChanged_r6Choice2Types { release, re_mapToDefaultRb }

    // PhysicalChannelReconfiguration-r4-IEs: modeSpecificInfo.
    public enum _choice_2_PossibleValues { fdd, tdd }

    // RadioBearerRelease-r5-IEs: dummy and modeSpecificPhysChInfo.
    public enum Optionaldummy_PossibleValues { Optionaldummyfdd, Optionaldummytdd }
    public enum _choice_4_PossibleValues { fdd, tdd }

    // RadioBearerReconfiguration-r5-IEs: specificationMode, complete's dummy, preconfiguration's preConfigMode and
    // modeSpecificPhysChInfo.
    public static class IeRadioBearerReconfiguration_r5
    {
        public enum specificationMode { complete, preconfiguration }
        public enum dummy { fdd, tdd }
        public enum preConfigMode { predefinedConfigIdentity, defaultConfig }
        public enum modeSpecificPhysChInfo { fdd, tdd }
    }
}
