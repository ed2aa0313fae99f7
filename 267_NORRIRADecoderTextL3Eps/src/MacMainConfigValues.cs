// The values of the ENUMERATED elements of MAC-MainConfig (3GPP TS 36.331) that IeMAC_MainConfig's formatter compares
// with the numbers 306 decodes; they stood nowhere. Each member is the place of its name in the ASN.1 list.
namespace NORRIRA.Decoder.Text.L3Eps
{
    // maxHARQ-Tx ::= ENUMERATED {n1, n2, n3, n4, n5, n6, n7, n8, n10, n12, n16, n20, n24, n28, spare2, spare1}
    internal static class IeMAC_MainConfig_OptionalMaxHARQ_Tx
    {
        public const byte n1 = 0;
        public const byte n2 = 1;
        public const byte n3 = 2;
        public const byte n4 = 3;
        public const byte n5 = 4;
        public const byte n6 = 5;
        public const byte n7 = 6;
        public const byte n8 = 7;
        public const byte n10 = 8;
        public const byte n12 = 9;
        public const byte n16 = 10;
        public const byte n20 = 11;
        public const byte n24 = 12;
        public const byte n28 = 13;
        public const byte spare2 = 14;
        public const byte spare1 = 15;
    }

    // periodicBSR-Timer ::= ENUMERATED {sf5, sf10, sf16, sf20, sf32, sf40, sf64, sf80, sf128, sf160, sf320, sf640, sf1280, sf2560, infinity, spare1}
    internal static class IeMAC_MainConfig_periodicEVTADOR_Timer
    {
        public const byte sf5 = 0;
        public const byte sf10 = 1;
        public const byte sf16 = 2;
        public const byte sf20 = 3;
        public const byte sf32 = 4;
        public const byte sf40 = 5;
        public const byte sf64 = 6;
        public const byte sf80 = 7;
        public const byte sf128 = 8;
        public const byte sf160 = 9;
        public const byte sf320 = 10;
        public const byte sf640 = 11;
        public const byte sf1280 = 12;
        public const byte sf2560 = 13;
        public const byte infinity = 14;
        public const byte spare1 = 15;
    }

    // retxBSR-Timer ::= ENUMERATED {sf320, sf640, sf1280, sf2560, sf5120, sf10240, spare2, spare1}
    internal static class IeMAC_MainConfig_retxEVTADOR_Timer
    {
        public const byte sf320 = 0;
        public const byte sf640 = 1;
        public const byte sf1280 = 2;
        public const byte sf2560 = 3;
        public const byte sf5120 = 4;
        public const byte sf10240 = 5;
        public const byte spare2 = 6;
        public const byte spare1 = 7;
    }

    // periodicPHR-Timer ::= ENUMERATED {sf10, sf20, sf50, sf100, sf200, sf500, sf1000, infinity}
    internal static class IeMAC_MainConfig_periodicPHR_Timer
    {
        public const byte sf10 = 0;
        public const byte sf20 = 1;
        public const byte sf50 = 2;
        public const byte sf100 = 3;
        public const byte sf200 = 4;
        public const byte sf500 = 5;
        public const byte sf1000 = 6;
        public const byte infinity = 7;
    }

    // prohibitPHR-Timer ::= ENUMERATED {sf0, sf10, sf20, sf50, sf100, sf200, sf500, sf1000}
    internal static class IeMAC_MainConfig_prohibitPHR_Timer
    {
        public const byte sf0 = 0;
        public const byte sf10 = 1;
        public const byte sf20 = 2;
        public const byte sf50 = 3;
        public const byte sf100 = 4;
        public const byte sf200 = 5;
        public const byte sf500 = 6;
        public const byte sf1000 = 7;
    }

    // dl-PathlossChange ::= ENUMERATED {dB1, dB3, dB6, infinity}
    internal static class IeMAC_MainConfig_dl_PathlossChange
    {
        public const byte dB1 = 0;
        public const byte dB3 = 1;
        public const byte dB6 = 2;
        public const byte infinity = 3;
    }

    // sCellDeactivationTimer-r10 ::= ENUMERATED {rf2, rf4, rf8, rf16, rf32, rf64, rf128, spare}
    internal static class IeMAC_MainConfig_v1020_OptionalsCellDeactivationTimer_r10_sCellDeactivationTimer_r10
    {
        public const byte rf2 = 0;
        public const byte rf4 = 1;
        public const byte rf8 = 2;
        public const byte rf16 = 3;
        public const byte rf32 = 4;
        public const byte rf64 = 5;
        public const byte rf128 = 6;
        public const byte spare = 7;
    }
}
