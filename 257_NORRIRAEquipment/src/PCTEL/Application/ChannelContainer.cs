/*
 * Groups a protocol code, an RF device band code, a set of band channels and a channel style, all
 * set once by the constructor and read-only from outside.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application
{
    public class ChannelContainer
    {
        public ChannelContainer(ProtocolCode protocolCode, RFDeviceBandCode rfDeviceBandCode, IEnumerable<BandChannel> bandChannels, ChannelStyle channelStyle)
        {
            ProtocolCode = protocolCode;
            RfDeviceBandCode = rfDeviceBandCode;
            BandChannels = bandChannels;
            ChannelStyle = channelStyle;
        }

        public ProtocolCode ProtocolCode { get; private set; }

        public RFDeviceBandCode RfDeviceBandCode { get; private set; }

        /// <summary>
        /// The passed sequence reference is stored as is, so later changes to the caller's
        /// collection show through here.
        /// </summary>
        public IEnumerable<BandChannel> BandChannels { get; private set; }

        public ChannelStyle ChannelStyle { get; private set; }
    }
}
