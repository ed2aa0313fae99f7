using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
    [ParentMessage(new ushort[] { (ushort)37377, (ushort)0 }, typeof(PctelMessage))]
    [DisplayName("Enhanced Power Scan Data Message Response")]
    [Message(MessageIdentity.PCTEL_ENHANCED_POWER_SCAN_DATA_MSG_RESP)]
    [MessagePath("Mode Reports;PCTEL")]
    public class PctelEnhancedPowerScanDataMessageResponse : PctelMessage
    {
        private ushort _Status;
        private TagCORRECT _OptionalCORRECT;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelEnhancedPowerScanDataMessageResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PctelEnhancedPowerScanDataMessageResponse(identity, data);
        }

        protected PctelEnhancedPowerScanDataMessageResponse(MessageIdentity identity, Frame data) : base(identity, data)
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

            private ushort _Reserved;
            private ushort _Length;
            private ReadOnlyCollection<IeTlvElement> m_contents;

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

            public ReadOnlyCollection<IeTlvElement> Contents
            {
                get
                {
                    if (m_contents == null)
                    {
                        m_contents = new ReadOnlyCollection<IeTlvElement>(new List<IeTlvElement>());
                    }

                    return m_contents;
                }
                internal set
                {
                    m_contents = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Reserved = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                var highLimit = (Length > 65536) ? 65536 : Length;
                var contents = new List<IeTlvElement>(highLimit);
                for (int i = 0; i < 65536 && i < Length && cursor.BitsLeft > 0; i++)
                {
                    IeTlvElement t_IeTlvElement = new IeTlvElement();
										t_IeTlvElement.Decode(frame, cursor, context);
										contents.Add(t_IeTlvElement);
                }

                Contents = new ReadOnlyCollection<IeTlvElement>(contents);
            }
        }

    }

}
