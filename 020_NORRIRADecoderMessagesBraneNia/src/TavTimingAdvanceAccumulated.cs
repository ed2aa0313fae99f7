using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [MessageAttribute((MessageIdentity)38792)]
    [ParentMessageAttribute(136, typeof(TagAndValueMessage))]
    [DisplayName("Timing Advance Accumulated")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TavTimingAdvanceAccumulated : TagAndValueMessage
    {
        private ReadOnlyCollection<ushort> m_timingAdvanceAccumulated;
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            List<ushort> list = new List<ushort>();
            while (cursor.BitsLeft >= 16)
            {
                ushort num = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                list.Add(num);
                if (num > 2051)
                {
                    context.AddRangeFaultWarning(gnga8s.qfuvok("", 29093), num, gnga8s.qfuvok("", 49054), cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
            }
            TimingAdvanceAccumulated = new ReadOnlyCollection<ushort>(list);
        }
        public ReadOnlyCollection<ushort> TimingAdvanceAccumulated
        {
            internal set
            {
                m_timingAdvanceAccumulated = value;
            }
            get
            {
                if (m_timingAdvanceAccumulated == null)
                {
                    m_timingAdvanceAccumulated = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return m_timingAdvanceAccumulated;
            }
        }
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TavTimingAdvanceAccumulated));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TavTimingAdvanceAccumulated(identity, data);
        }
        protected TavTimingAdvanceAccumulated(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}
