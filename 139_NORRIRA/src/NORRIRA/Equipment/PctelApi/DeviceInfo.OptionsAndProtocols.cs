using System;
using System.Collections.ObjectModel;
using NORRIRA.Equipment.Frames.PCTEL.Items;

namespace NORRIRA.Equipment.PctelApi
{
    public partial class DeviceInfo
    {
        private static Version CreateVersion(SVersion version)
        {
            return new Version(version.Major, version.Minor, version.Build);
        }

        private unsafe static void AddOptions(Collection<ProtocolOptionListItem> options, SMxDeviceInfo* pMxDeviceInfo)
        {
            for (int i = 0; i < pMxDeviceInfo->NumberOfOptions && pMxDeviceInfo->pOptions != null; i++)
            {
                var option = pMxDeviceInfo->pOptions[i];
                options.Add(new ProtocolOptionListItem(option.OptionCode, option.ProtocolCode, option.BandCode));
            }
        }

        private unsafe static void AddProtocols(Collection<ProtocolBandListItem> protocols, SMxDeviceInfo* pMxDeviceInfo)
        {
            for (int i = 0; i < pMxDeviceInfo->NumberOfProtocolBands && pMxDeviceInfo->pProtocolBands != null; i++)
            {
                var band = pMxDeviceInfo->pProtocolBands[i];
                protocols.Add(new ProtocolBandListItem(band.ProtocolCode, band.BandCode, band.Antenna));
            }
        }
    }
}
