using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [ParentMessage(new ushort[] { (ushort)33281, (ushort)1 }, typeof(PctelMessage))]
    [DisplayName("Enhanced Power Scan Message Request")]
    [Message(MessageIdentity.PCTEL_ENHANCED_POWER_SCAN_MSG_REQ)]
    [MessagePath("Mode Reports;PCTEL")]
    public partial class PctelEnhancedPowerScanMessageRequest : PctelMessage
    {
        private uint _Reserved;
        private ushort _Length;
        private IeTlvElement _element;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelEnhancedPowerScanMessageRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PctelEnhancedPowerScanMessageRequest(identity, data);
        }

        public uint Reserved
        {
            get
            {
                return _Reserved;
            }
            internal set
            {
                _Reserved = value;
            }
        }

        public ushort Length
        {
            get
            {
                return _Length;
            }
            internal set
            {
                _Length = value;
            }
        }

        public IeTlvElement element
        {
            get
            {
                return _element;
            }
            internal set
            {
                _element = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Reserved = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeTlvElement theelement = new IeTlvElement();
            theelement.Decode(frame, cursor, context);
            element = theelement;
        }

    }

}
