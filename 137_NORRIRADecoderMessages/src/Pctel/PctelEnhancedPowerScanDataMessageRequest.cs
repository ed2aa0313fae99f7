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
    [ParentMessage(new ushort[] { (ushort)37377, (ushort)1 }, typeof(PctelMessage))]
    [DisplayName("Enhanced Power Scan Data Message Request")]
    [Message(MessageIdentity.PCTEL_ENHANCED_POWER_SCAN_DATA_MSG_REQ)]
    [MessagePath("Mode Reports;PCTEL")]
    public class PctelEnhancedPowerScanDataMessageRequest : PctelMessage
    {
        private uint _Reserved;
        private ushort _Length;
        private ReadOnlyCollection<IeTlvElement> m_contents;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {

            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelEnhancedPowerScanDataMessageRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PctelEnhancedPowerScanDataMessageRequest(identity, data);
        }

        protected PctelEnhancedPowerScanDataMessageRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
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

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Reserved = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            var vCount = (Length > 65536) ? 65536 : Length;
            var contents = new List<IeTlvElement>(vCount);
            for (int i = 0; i < 65536 && i < Length && cursor.BitsLeft > 0;)
            {
                IeTlvElement t_IeTlvElement = new IeTlvElement();
								t_IeTlvElement.Decode(frame, cursor, context);
								contents.Add(t_IeTlvElement);
                i++;
            }

            Contents = new ReadOnlyCollection<IeTlvElement>(contents);
        }
    }

}
