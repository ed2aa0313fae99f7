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
    [ParentMessage(new ushort[] { (ushort)33281, (ushort)0 }, typeof(PctelMessage))]
    [DisplayName("Enhanced Power Scan Message Response")]
    [Message(MessageIdentity.PCTEL_ENHANCED_POWER_SCAN_MSG_RESP)]
    [MessagePath("Mode Reports;PCTEL")]
    public class PctelEnhancedPowerScanMessageResponse : PctelMessage
    {
        private ushort _Status;
        private ushort _Reserved;
        private ushort _Length;
        private TagCORRECT _OptionalCORRECT;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelEnhancedPowerScanMessageResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PctelEnhancedPowerScanMessageResponse(identity, data);
        }

        protected PctelEnhancedPowerScanMessageResponse(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public ushort Status
        {
            get
            {
                return _Status;
            }
            internal set
            {
                _Status = value;
            }
        }

        public ushort Reserved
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

        public TagCORRECT OptionalCORRECT
        {
            get
            {
                return _OptionalCORRECT;
            }
            internal set
            {
                _OptionalCORRECT = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Reserved = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            if (Status == 0 || (Status > 127 && Status < 256))
            {
                TagCORRECT theOptionalCORRECT = new TagCORRECT();
                theOptionalCORRECT.Decode(frame, cursor, context);
                OptionalCORRECT = theOptionalCORRECT;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagCORRECT
        {

            private IeTlvElement _element;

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

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeTlvElement theelement = new IeTlvElement();
								theelement.Decode(frame, cursor, context);
								element = theelement;
            }

        }

    }

}
