/*
 * Radio system modes, with Unknown as the default zero value.
 */
namespace NORRIRA.Equipment.Qualcomm.Executers
{
    public enum SystemMode
    {
        Unknown,

        Cdma,

        Wcdma,

        Lte
    }
}
