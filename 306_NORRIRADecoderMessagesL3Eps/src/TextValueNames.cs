namespace NORRIRA.Decoder.Messages.L3Eps
{
    // The values of CHOICE and ENUMERATED elements (3GPP TS 36.331) under the names that 267's text formatters compare them
    // with, beside the numbers these IEs decode; they stood nowhere. Each member is the place of its name in the ASN.1 list.

    public partial class IeAntennaInfoCommon
    {
        // antennaPortsCount ENUMERATED {an1, an2, an4, spare1}
        public static class AntennaPortsCount
        {
            public const byte An1 = 0;
            public const byte An2 = 1;
            public const byte An4 = 2;
            public const byte Spare1 = 3;
        }
    }

    public partial class IeAntennaInfoDedicated_r10
    {
        // CHOICE {release NULL, setup SEQUENCE {...}}
        public static class _Choice_2
        {
            public const byte _choice_Release = 0;
            public const byte _choice_Setup = 1;
        }
    }

    public partial class IeAreaConfiguration_r10
    {
        // AreaConfiguration-r10 ::= CHOICE {cellGlobalIdList-r10, trackingAreaCodeList-r10}
        public static class _choice_2Values
        {
            public const byte cellGlobalIdList_r10 = 0;
            public const byte trackingAreaCodeList_r10 = 1;
        }
    }

    public partial class IeMeasGapConfig
    {
        // MeasGapConfig ::= CHOICE {release NULL, setup SEQUENCE {...}}
        public static class _choice_2Element
        {
            public const byte release = 0;
            public const byte setup = 1;
        }
        // gapOffset CHOICE {gp0 INTEGER (0..39), gp1 INTEGER (0..79), ...}, under setup
        public static class Optionalsetup_Type
        {
            public static class OptionalNormalScope_Type
            {
                public static class _choice_4Element
                {
                    public const byte gp0 = 0;
                    public const byte gp1 = 1;
                }
            }
        }
    }

    public partial class IeMeasResultUTRA
    {
        // physCellId CHOICE {fdd PhysCellIdUTRA-FDD, tdd PhysCellIdUTRA-TDD}
        public static class choice_2
        {
            public const byte fdd = 0;
            public const byte tdd = 1;
        }
    }

    public partial class IeMobilityControlInfo
    {
        // t304 ENUMERATED {ms50, ms100, ms150, ms200, ms500, ms1000, ms2000, spare1}
        public static class T_t304
        {
            public const byte ms50 = 0;
            public const byte ms100 = 1;
            public const byte ms150 = 2;
            public const byte ms200 = 3;
            public const byte ms500 = 4;
            public const byte ms1000 = 5;
            public const byte ms2000 = 6;
            public const byte spare1 = 7;
        }
    }

    public partial class IeSchedulingInfo
    {
        // si-Periodicity ENUMERATED {rf8, rf16, rf32, rf64, rf128, rf256, rf512}
        public static class si_PeriodicityValues
        {
            public const byte rf8 = 0;
            public const byte rf16 = 1;
            public const byte rf32 = 2;
            public const byte rf64 = 3;
            public const byte rf128 = 4;
            public const byte rf256 = 5;
            public const byte rf512 = 6;
        }
    }

    public partial class IeSoundingRS_UL_ConfigDedicated
    {
        // duration BOOLEAN (FALSE: single, TRUE: indefinite)
        public static class DurationEnum
        {
            public const byte Single = 0;
            public const byte Indefinite = 1;
        }
    }

    public partial class IeTDD_Config_v1130
    {
        // specialSubframePatterns-v1130 ENUMERATED {ssp7, ssp9}
        public static class specialSubframePatterns_v1130Type
        {
            public const byte ssp7 = 0;
            public const byte ssp9 = 1;
        }
    }

    public partial class IeSoundingRS_UL_ConfigCommon
    {
        // SoundingRS-UL-ConfigCommon ::= CHOICE {release NULL, setup SEQUENCE {...}}
        public static class Choice_2
        {
            public const byte Release = 0;
            public const byte Setup = 1;
        }
        // srs-BandwidthConfig ENUMERATED {bw0, bw1, bw2, bw3, bw4, bw5, bw6, bw7}
        public static class Srs_bandwidthconfig
        {
            public const byte Bw0 = 0;
            public const byte Bw1 = 1;
            public const byte Bw2 = 2;
            public const byte Bw3 = 3;
            public const byte Bw4 = 4;
            public const byte Bw5 = 5;
            public const byte Bw6 = 6;
            public const byte Bw7 = 7;
        }
        // srs-SubframeConfig ENUMERATED {sc0, sc1, ..., sc15}
        public static class Srs_subframeconfig
        {
            public const byte Sc0 = 0;
            public const byte Sc1 = 1;
            public const byte Sc2 = 2;
            public const byte Sc3 = 3;
            public const byte Sc4 = 4;
            public const byte Sc5 = 5;
            public const byte Sc6 = 6;
            public const byte Sc7 = 7;
            public const byte Sc8 = 8;
            public const byte Sc9 = 9;
            public const byte Sc10 = 10;
            public const byte Sc11 = 11;
            public const byte Sc12 = 12;
            public const byte Sc13 = 13;
            public const byte Sc14 = 14;
            public const byte Sc15 = 15;
        }
    }

    public partial class IePUSCH_ConfigDedicated_v1130
    {
        // PUSCH-ConfigDedicated-v1130 ::= SEQUENCE {pusch-DMRS-r11 CHOICE {release NULL, setup SEQUENCE {...}}}
        public static class _Choice_2
        {
            public const byte _choice_Release = 0;
            public const byte _choice_Setup = 1;
        }
    }
}
