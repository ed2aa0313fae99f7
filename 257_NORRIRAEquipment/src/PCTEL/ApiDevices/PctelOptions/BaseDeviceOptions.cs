/*
 * Base for device option sets. Each Has property asks the abstract HasOption for option 1 under a
 * fixed protocol code. Derived classes therefore supply only the option lookup, band codes, MIMO
 * bands and the option code list.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Equipment.PCTEL.Application.Option;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelOptions
{
    [Serializable]
    [CLSCompliant(false)]
    public abstract class BaseDeviceOptions : IPctelDeviceOptions
    {
        public bool HasLte
        {
            get { return HasOption(10u, 1u); }
        }

        public bool HasTdLte
        {
            get { return HasOption(11u, 1u); }
        }

        public bool HasWcdma
        {
            get { return HasOption(4u, 1u); }
        }

        public bool HasGsm
        {
            get { return HasOption(1u, 1u); }
        }

        public bool HasCdma
        {
            get { return HasOption(3u, 1u); }
        }

        public bool HasCdma2000
        {
            get { return HasOption(5u, 1u); }
        }

        public bool HasEvdo
        {
            get { return HasOption(6u, 1u); }
        }

        public bool HasPosition
        {
            get { return HasOption(0u, 1u); }
        }

        /// <summary>
        /// Decides the value of every Has property above; a derived class returning false for a
        /// protocol code turns the matching property off.
        /// </summary>
        public abstract bool HasOption(uint protocolCode, uint option);
        public abstract IEnumerable<uint> BandCodes(uint protocolCode, uint optionCode);
        public abstract IEnumerable<uint> GetMimoBands(uint protocolCode);
        public abstract IEnumerable<OptionCode> OptionCodes { get; }
    }
}
