/*
 * Answers option and band queries for a device by filtering the protocol option and protocol band
 * lists of the DeviceInformationFrame given to the constructor. BandCodes uses HasOption as its
 * gate, and OptionCodes builds its list once and then reuses it.
 */
#pragma warning disable 1591

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelOptions
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Equipment.PCTEL.Application.Option;
    using NORRIRA.Equipment.Frames.PCTEL;
    using System.Linq;
    using NORRIRA.Equipment.Frames.PCTEL.Items;
    using NORRIRA.Equipment.Frames.LANSARO;

    [Serializable]
    [System.CLSCompliant(false)]
    public class DeviceOptions : BaseDeviceOptions
    {
        public DeviceOptions(DeviceInformationFrame deviceInformation)
        {
            DeviceInformation = deviceInformation;
        }

        public override bool HasOption(uint protocolCode, uint option)
        {
            // True when at least one option entry matches both the protocol code and the option
            // code; the entry's band code plays no part here.
            return DeviceInformation.ProtocolOptionList.Where(item => item.ProtocolCode == protocolCode && item.OptionCode == option).Any();
        }

        public override IEnumerable<uint> GetMimoBands(uint protocolCode)
        {
            var bands = DeviceInformation.ProtocolBandList
                .Where(item => item.ProtocolCode == protocolCode)
                .Select(item => item.BandCode);

            // Keeps each band code that appears more than once for the protocol: for bands 1, 3,
            // 3, 7, 7, 7, dropping the first item of each group leaves 3, 7, 7, and Distinct gives
            // 3, 7.
            return bands.GroupBy(band => band).SelectMany(grp => grp.Skip(1)).Distinct();
        }

        public override IEnumerable<uint> BandCodes(uint protocolCode, uint optionCode)
        {
            // As an iterator this reads nothing until it is enumerated, and an option the device
            // lacks yields an empty sequence.
            if (HasOption(protocolCode, optionCode))
            {
                var bandCodes = DeviceInformation.ProtocolOptionList
                    .Where(item => item.ProtocolCode == protocolCode && item.OptionCode == optionCode && item.BandCode != 0)
                    .Select(item => item.BandCode);

                // Entries with band code 0 were filtered out above; if none remain, every band
                // listed for the protocol is used instead, duplicates included.
                if (!bandCodes.Any())
                {
                    bandCodes = DeviceInformation.ProtocolBandList
                        .Where(item => item.ProtocolCode == protocolCode)
                        .Select(item => item.BandCode);
                }

                foreach (var bandCode in bandCodes)
                {
                    yield return bandCode;
                }
            }
        }

        public override IEnumerable<OptionCode> OptionCodes
        {
            get
            {
                // The list is filled on the first read only, so later changes to the option list
                // are not reflected.
                if (optionCodes == null)
                {
                    optionCodes = new List<OptionCode>();
                    foreach (var protocolOption in DeviceInformation.ProtocolOptionList)
                    {
                        optionCodes.Add(new ApiOptionCode(protocolOption.ProtocolCode, protocolOption.OptionCode));
                    }
                }

                return optionCodes;
            }
        }
        
        private List<OptionCode> optionCodes = null;

        private DeviceInformationFrame DeviceInformation { get; set; }
    }
}
