/*
 * Lists one-byte codes for the channel a message block was carried on, with None at zero.
 */
namespace NORRIRA.Decoder.Messages.Nokia
{
    public enum NokiaBlockType
    {
        None                              = 0x00,
        DownlinkCcch                      = 0x60,
        DownlinkPccch                     = 0x61,
        DownlinkSacch                     = 0x70,
        DownlinkPtcch                     = 0x71,
        DownlinkSdcch                     = 0x80,
        DownlinkPdtch                     = 0x91,
        DownlinkFacch                     = 0xB0,
        DownlinkHRFacch                   = 0xB1,
        /// <summary>
        /// The uplink members from here to UplinkHRFacch reuse the downlink values, so the paired
        /// members compare equal, a cast or parsed value cannot show direction, and ToString
        /// returns only one of the two names.
        /// </summary>
        UplinkSacch                       = 0x70,
        UplinkSdcch                       = 0x80,
        UplinkPdtch                       = 0x91,
        UplinkFacch                       = 0xB0,
        UplinkHRFacch                     = 0xB1,
        UplinkPca8Bit                     = 0xE1,
        UplinkPca11Bit                    = 0xE2,
        UplinkFill                        = 0xF0,
        SystemInformationBcch             = 0x50, 
        SystemInformationPacketBcch       = 0x51,
    }
}
