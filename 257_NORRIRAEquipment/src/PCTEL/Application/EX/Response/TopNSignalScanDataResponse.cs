/*
 * Parses a received top-N signal scan data message, using the operation code of its
 * TopNSignalScanDataMessage base. CreateElement maps each recognised element identifier to its
 * element type. The ProtocolToScan and ScanNumber properties read those elements back and fall
 * back to General and -1 when they are missing. The protocol found in the channel list is also
 * used as the NORRIRA header protocol.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Elements;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using MessageMode = NORRIRA.Equipment.PCTEL.Application.Elements.MessageMode;

namespace NORRIRA.Equipment.PCTEL.Application.EX.Response
{
    [Serializable]
    [CLSCompliant(false)]
    public class TopNSignalScanDataResponse : TopNSignalScanDataMessage, IScanMessage
    {
        /// <summary>
        /// The base constructor marks the message as travelling from receiver to server.
        /// </summary>
        public TopNSignalScanDataResponse(Byte[] value, int size)
            : base(value, size)
        {
        }

        public ProtocolCode ProtocolToScan
        {
            get
            {
                var value = ProtocolCode.General;
                // A reply with a frequency list but no channel list reports General.
                if (GetElement(ChannelList.ChannelListId) is ChannelList element)
                {
                    value = element.ProtocolToScan;
                }
                return value;
            }
        }

        [CLSCompliant(false)]
        protected override Element CreateElement(UShortField identifier)
        {
            Element element = null;

            // Nine identifiers are recognised, each mapped to an element with this message as
            // owner; any other identifier leaves the element null.
            switch (Element.GetIdentifier(identifier))
            {
                case Application.Elements.ScanNumber.ScanNumberId:
                    element = new ScanNumber(identifier, this);
                    break;
                case MessageMode.MessageModeId:
                    element = new MessageMode(identifier, this);
                    break;
                case LoopCount.LoopCountId:
                    element = new LoopCount(identifier, this);
                    break;
                case ChannelList.ChannelListId:
                    element = new ChannelList(identifier, this);
                    break;
                case FrequencyList.FrequencyListId:
                    element = new FrequencyList(identifier, this);
                    break;
                case AbsoluteTimestamp.AbsoluteTimestampId:
                    element = new AbsoluteTimestamp(identifier, this);
                    break;
                // The plain measurement and reference signal element types are used here, where
                // the enhanced response uses their enhanced counterparts.
                case TopNSignalMeasurementResponse.TopNSignalMeasurementResponseId:
                    element = new TopNSignalMeasurementResponse(identifier, this);
                    break;
                case SyncSignalDataBlock.SyncSignalDataBlockId:
                    element = new SyncSignalDataBlock(identifier, this);
                    break;
                case ReferenceSignalDataBlock.ReferenceSignalDataBlockId:
                    element = new ReferenceSignalDataBlock(identifier, this);
                    break;
            }

            return element;
        }

        /// <summary>
        /// The NORRIRA header protocol is taken from the channel list, so a reply without one is
        /// tagged General.
        /// </summary>
        protected override ProtocolCode OnGetNorriraHeaderProtocolCode()
        {
            return ProtocolToScan;
        }

        public short ScanNumber
        {
            get
            {
                // -1 stands for a reply without a scan number element.
                var value = (short)-1;
                if (GetElement(Application.Elements.ScanNumber.ScanNumberId) is ScanNumber element)
                {
                    value = element.ListNumber;
                }
                return value;
            }
        }
    }
}
