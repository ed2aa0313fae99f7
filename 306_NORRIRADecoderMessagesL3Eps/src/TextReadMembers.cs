namespace NORRIRA.Decoder.Messages.L3Eps
{
    // Members that 267's text formatters read from this part's IEs and that stood nowhere, written from their ASN.1
    // (3GPP TS 36.331) and from the names the formatters and their lookup tables use.

    // ReestablishmentCause ::= ENUMERATED {reconfigurationFailure, handoverFailure, otherFailure, spare1}, under the names of
    // 267's table (guess: its RlcUnrecoveableError, shown as "Other failure", is otherFailure).
    public enum ReestablishmentCause
    {
        ReconfigurationFailure = 0,
        HandoverFailure = 1,
        RlcUnrecoveableError = 2,
        Spare1 = 3,
    }

    // EstablishmentCause ::= ENUMERATED {emergency, highPriorityAccess, mt-Access, mo-Signalling, mo-Data,
    // delayTolerantAccess-v1020, spare2, spare1}, under the names of 267's table, which come from another air interface;
    // guess: each name takes the place of the LTE cause nearest to its meaning.
    public enum EstablishmentCause
    {
        EMERGENCY = 0,
        OrigHiPriUserTraffic = 1,
        AorG = 2,
        Misc = 3,
        OrigNormalPriUserTraffic = 4,
        BurstTx = 5,
        AorGallpriorityLevels = 6,
        Spare = 7,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Emergency = EMERGENCY,
        HighPriorityAccess = 1,
        MobileOriginatingData = 4,
        MobileOriginatingSignalling = 3,
        MobileTerminatingAccess = 2,
        Spare1 = 7,
        Spare2 = 6,
        Spare3 = 5,
    }

    // SRS-AntennaPort ::= ENUMERATED {an1, an2, an4, spare1}, under the names of 267's table (guess: Port1Or2 is an4).
    public enum SRS_AntennaPort
    {
        AntennaPort1 = 0,
        AntennaPort2 = 1,
        Port1Or2 = 2,
        spare1 = 3,
    }

    // RACH-ConfigCommon's formatter reads the elements of preambleInfo and ra-SupervisionInfo as the IE's own; they are
    // handed on from there (as numbers, which the formatter compares with Equals(int)).
    public partial class IeRACH_ConfigCommon
    {
        public int numberOfRA_Preambles => preambleInfo.numberOfRA_Preambles;

        public IeRACH_ConfigCommon.TagpreambleInfo.TagpreamblesGroupAConfig OptionalpreamblesGroupAConfig => preambleInfo.OptionalpreamblesGroupAConfig;

        public PreambleTransMax preambleTransMax => ra_SupervisionInfo.preambleTransMax;

        public int ra_ResponseWindowSize => ra_SupervisionInfo.ra_ResponseWindowSize;

        public int mac_ContentionResolutionTimer => ra_SupervisionInfo.mac_ContentionResolutionTimer;
    }

    public partial class IeRACH_ConfigCommon
    {
        public partial class TagpreambleInfo
        {
            public partial class TagpreamblesGroupAConfig
            {
                // The formatter names the extension of preamblesGroupAConfig OptionalExtension2 (the second of the IE).
                public TagExtension OptionalExtension2 => OptionalExtension;
            }
        }
    }

    // InterFreqCarrierFreqInfo's formatter names its two extension groups (q-QualMin-r9 and threshX-Q-r9, q-QualMinWB-r11)
    // VersionBlock10 and VersionBlock11.
    public partial class IeInterFreqCarrierFreqInfo
    {
        public partial class TagExtension
        {
            public TagVersionBlock1 OptionalVersionBlock10 => OptionalVersionBlock1;

            public TagVersionBlock2 OptionalVersionBlock11 => OptionalVersionBlock2;
        }
    }
}
