using System.Collections.Generic;
using NORRIRA.Equipment.PCTEL.Application.Option;

namespace NORRIRA.Equipment.PCTEL.Settings
{
    /// <summary>
    /// API to work with received option codes.
    /// </summary>
    public interface ISettingsHelper
    {
        /// <summary>
        /// Options supported by connected PCTEL hardware.
        /// </summary>
        IEnumerable<OptionCode> Options { get; set; }

        /// <summary>
        /// True if support for Gsm option protocol code C-2000 device is enabled.
        /// </summary>
        bool HasGsmCapability(GsmProtocolOption capability);

        /// <summary>
        /// True if support for Wcdma option protocol code C-2000 device is enabled.
        /// </summary>
        bool HasWcdmaCapability(WcdmaProtocolOption capability);

        /// <summary>
        /// True if support for Is2000 option protocol code C-2000 device is enabled.
        /// </summary>
        bool HasIs2000Capability(Is2000ProtocolOption capability);

        /// <summary>
        /// True if support for Is95 option protocol code C-2000 device is enabled.
        /// </summary>
        bool HasIs95Capability(Is95ProtocolOption capability);

        /// <summary>
        /// True if support for Is856 option protocol code C-2000 device is enabled.
        /// </summary>
        bool HasIs856Capability(Is856ProtocolOption capability);

        /// <summary>
        /// True if support for TdScdma option protocol code C-2000 device is enabled.
        /// </summary>
        bool HasTdScdmaCapability(TdScdmaProtocolOption capability);

        /// <summary>
        /// True if support for Lte option protocol code C-2000 device is enabled.
        /// </summary>
        bool HasLteCapability(LteProtocolOption capability);

        /// <summary>
        /// True if support for TdLte option protocol code C-2000 device is enabled.
        /// </summary>
        bool HasTdLteCapability(TdLteProtocolOption capability);
    }
}
