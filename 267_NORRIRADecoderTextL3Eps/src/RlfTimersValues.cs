// The ENUMERATED elements of RLF-TimersAndConstants-r9 (3GPP TS 36.331) that IeRLF_TimersAndConstants_r9's formatter
// compares with the numbers 306 decodes; they stood nowhere. Each member is the place of its name in the ASN.1 list.
namespace NORRIRA.Decoder.Text.L3Eps
{
    // RLF-TimersAndConstants-r9 ::= CHOICE {release NULL, setup SEQUENCE {...}}
    internal static class RLF_TimersAndConstants_r9Choices
    {
        public enum _choice_2
        {
            release = 0,
            setup = 1,
        }
    }

    // t301-r9 ENUMERATED {ms100, ms200, ms300, ms400, ms600, ms1000, ms1500, ms2000}
    internal enum T301_r9
    {
        ms100 = 0,
        ms200 = 1,
        ms300 = 2,
        ms400 = 3,
        ms600 = 4,
        ms1000 = 5,
        ms1500 = 6,
        ms2000 = 7,
    }

    // t310-r9 ENUMERATED {ms0, ms50, ms100, ms200, ms500, ms1000, ms2000}
    internal enum T310_r9Enum
    {
        ms0 = 0,
        ms50 = 1,
        ms100 = 2,
        ms200 = 3,
        ms500 = 4,
        ms1000 = 5,
        ms2000 = 6,
    }

    // n310-r9 ENUMERATED {n1, n2, n3, n4, n6, n8, n10, n20}
    internal enum N310_r9
    {
        n1 = 0,
        n2 = 1,
        n3 = 2,
        n4 = 3,
        n6 = 4,
        n8 = 5,
        n10 = 6,
        n20 = 7,
    }

    // t311-r9 ENUMERATED {ms1000, ms3000, ms5000, ms10000, ms15000, ms20000, ms30000}
    internal enum T311_r9Enum
    {
        ms1000 = 0,
        ms3000 = 1,
        ms5000 = 2,
        ms10000 = 3,
        ms15000 = 4,
        ms20000 = 5,
        ms30000 = 6,
    }

    // n311-r9 ENUMERATED {n1, n2, n3, n4, n5, n6, n8, n10}
    internal enum N311_r9
    {
        n1 = 0,
        n2 = 1,
        n3 = 2,
        n4 = 3,
        n5 = 4,
        n6 = 5,
        n8 = 6,
        n10 = 7,
    }
}
