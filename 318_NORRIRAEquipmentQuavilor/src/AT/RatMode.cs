/*
 * Lists six radio access modes as plain enum values counting up from zero.
 */
namespace NORRIRA.Equipment.Quavilor.AT
{
    public enum RatMode
    {
        None,
        GsmWcdma,
        Lte,
        Multi,
        Gsm,
        Wcdma
    }
}
