/*
 * Contract for asking which options a device carries by protocol and option code. It also gives
 * shortcut flags per technology and the raw list of option codes.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Equipment.PCTEL.Application.Option;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelOptions
{
    /// <summary>
    /// Public members take uint parameters, which are not CLS-compliant, so the interface is marked
    /// non-compliant.
    /// </summary>
    [CLSCompliant(false)]
    public interface IPctelDeviceOptions
    {
        bool HasOption(uint protocolCode, uint option);

        IEnumerable<uint> BandCodes(uint protocolCode, uint optionCode);

        IEnumerable<uint> GetMimoBands(uint protocolCode);

        bool HasLte { get; }
        bool HasTdLte { get; }
        bool HasWcdma { get; }
        bool HasGsm { get; }
        bool HasCdma { get; }
        bool HasCdma2000 { get; }
        bool HasEvdo { get; }
        bool HasPosition { get; }

        IEnumerable<OptionCode> OptionCodes { get; }
    }
}
