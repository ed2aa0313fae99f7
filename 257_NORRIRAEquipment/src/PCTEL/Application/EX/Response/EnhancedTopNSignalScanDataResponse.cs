/*
 * Parses a received enhanced top-N signal scan data message, identified by the operation code
 * constant below. CreateElement maps each recognised element identifier to the matching element
 * type. ProtocolToScan and ScanNumber then look up those elements and fall back to General and -1
 * when the element is absent. The protocol also becomes the NORRIRA header protocol.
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
    public class EnhancedTopNSignalScanDataResponse : EnhancedTopNSignalScanDataMessage, IScanMessage
    {
        [CLSCompliant(false)]
        public const ushort EnhancedTopNSignalScanDataMessageOperationCode = 0x9208;

        /// <summary>
        /// Parsing of the bytes is left to the base class; no fields are declared here.
        /// </summary>
        public EnhancedTopNSignalScanDataResponse(Byte[] value, int size)
            : base(value, size)
        {}

        public ProtocolCode ProtocolToScan
        {
            get
            {
                // Only the channel list is consulted, so a reply that carries a frequency list
                // instead still reports General.
                var value = ProtocolCode.General;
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

            // Nine identifiers are recognised; any other identifier leaves the element null.
            switch (Element.GetIdentifier(identifier))
            {
                case AbsoluteTimestamp.AbsoluteTimestampId:
                    element = new AbsoluteTimestamp(identifier, this);
                    break;
                case Application.Elements.ScanNumber.ScanNumberId:
                    // ScanNumber here names the element type, not the property of the same name
                    // below.
                    element = new ScanNumber(identifier, this);
                    break;
                case LoopCount.LoopCountId:
                    element = new LoopCount(identifier, this);
                    break;
                case ChannelList.ChannelListId:
                    element = new ChannelList(identifier, this);
                    break;
                // Measurement results arrive in enhanced element types, unlike the plain data
                // response, which uses TopNSignalMeasurementResponse and ReferenceSignalDataBlock.
                case EnhancedTopNSignalMeasurementResponse.EnhancedTopNSignalMeasurementResponseId:
                    element = new EnhancedTopNSignalMeasurementResponse(identifier, this);
                    break;
                case SyncSignalDataBlock.SyncSignalDataBlockId:
                    element = new SyncSignalDataBlock(identifier, this);
                    break;
                case EnhancedReferenceSignalDataBlock.EnhancedReferenceSignalDataBlockId:
                    element = new EnhancedReferenceSignalDataBlock(identifier, this);
                    break;
                case MessageMode.MessageModeId:
                    element = new MessageMode(identifier, this);
                    break;
                case FrequencyList.FrequencyListId:
                    element = new FrequencyList(identifier, this);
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
                // -1 means the reply held no scan number element.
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
