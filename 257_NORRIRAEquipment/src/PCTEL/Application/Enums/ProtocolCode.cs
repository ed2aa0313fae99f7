/*
 * Protocol codes 0 through 11 in declaration order, from General at 0 to TdLte at 11; SetupMode
 * stands apart at 0x7FFF.
 */
namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    /// <summary>
    /// Bootp protocol codes.
    /// </summary>
    public enum ProtocolCode
    {
        General,
        Gsm,
        Is136,
        Is95,
        Wcdma,
        Is2000,
        Is856,
        Iden,
        TdScdma,
        Wimax,
        Lte,
        TdLte,
        SetupMode = 0x7FFF
    }
}
