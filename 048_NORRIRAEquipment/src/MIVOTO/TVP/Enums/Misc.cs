using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.Properties;

namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    /// <summary>
    /// Default setting.
    /// </summary>
    public enum DefaultSetting : byte
    {
        /// <summary>
        /// Not Default
        /// </summary>
        [LocalizedDescription("EnumNotDefault", typeof(CommonControlResources))]
        NotDefault = 0,

        /// <summary>
        /// All Default
        /// </summary>
        [LocalizedDescription("EnumAllDefault", typeof(CommonControlResources))]
        AllDefault = 1
    }

    #region POC Values
    /// <summary>
    /// No member has the value 0, so default(PocketMode) is not a named value. Treat it as neither
    /// on nor off.
    /// </summary>
    public enum PocketMode
        : int
    {
        Off = 0x0001,

        On = 0x0002,
    }
    #endregion

    /// <summary>
    /// Used by GAS and CAS
    /// </summary>
    public enum CASRatAccessControl
       : byte
    {
        /// <summary>
        /// Zero, so default(CASRatAccessControl) is Prevent.
        /// </summary>
        Prevent = 0x00,
        Allow = 0x01,
    }
}
