/*
 * Scan types, with Undefined as the zero default.
 */
namespace NORRIRA.Equipment.Caltavel.Enum
{
    internal enum CaltavelScanType
    {
        Undefined = 0,
        PnScan = 1,
        LteCellIdScan = 2,
        SpectrumScan = 3,
        RssiScan = 4
    }
}
