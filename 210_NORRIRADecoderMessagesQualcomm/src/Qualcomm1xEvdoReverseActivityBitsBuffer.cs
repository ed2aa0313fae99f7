using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message((MessageIdentity)26989), ParentMessage(4205, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage)), Serializable, DisplayName("EV-DO Reverse Activity Bits Buffer")]
    public class Qualcomm1xEvdoReverseActivityBitsBuffer : global::NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage
    {
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReverseActivityBitsBuffer));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReverseActivityBitsBuffer(identity, data);
        }

        protected Qualcomm1xEvdoReverseActivityBitsBuffer(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public ReadOnlyCollection<ushort> RAB_Array
        {
            get
            {
                if (m_rAB_Array == null)
                {
                    m_rAB_Array = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return m_rAB_Array;
            }
            internal set
            {
                m_rAB_Array = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            List<ushort> values = new List<ushort>(6);
            for (int i = 0; i < 6; i++)
            {
                values.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }
            RAB_Array = new ReadOnlyCollection<ushort>(values);
        }

        private ReadOnlyCollection<ushort> m_rAB_Array;
    }
}
