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
    [MessageAttribute((MessageIdentity)38706)]
    [ParentMessageAttribute(50, typeof(TagAndValueMessage))]
    [DisplayName("Modulation And Coding Scheme DLSCH Codeword1")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TavModulationAndCodingSchemeDlschCodeword1 : TagAndValueMessage
    {
        private ReadOnlyCollection<byte> m_mcs;
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TavModulationAndCodingSchemeDlschCodeword1));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TavModulationAndCodingSchemeDlschCodeword1(identity, data);
        }
        protected TavModulationAndCodingSchemeDlschCodeword1(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            List<byte> list = new List<byte>();
            while (cursor.BitsLeft >= 8)
            {
                list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            Mcs = new ReadOnlyCollection<byte>(list);
        }
        public ReadOnlyCollection<byte> Mcs
        {
            internal set
            {
                m_mcs = value;
            }
            get
            {
                if (m_mcs == null)
                {
                    m_mcs = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_mcs;
            }
        }
    }
}
