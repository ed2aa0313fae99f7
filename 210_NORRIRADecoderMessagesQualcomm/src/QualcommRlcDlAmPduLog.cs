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

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Message(MessageIdentity.RLC_DL_AM_PDU_LOG),
        ParentMessage((QualcommWcdmaLogrecordType)16708, typeof(QualcommWcdmaLogrecordMessage)),
        DisplayName("RLC DL AM PDU log")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommRlcDlAmPduLog : QualcommWcdmaLogrecordMessage
    {
        private ReadOnlyCollection<IeDlRlcAmPdu_LogicChannel> m_dlRlcAmPdu_LogicChanArray;
        private byte m_numEntDlAm;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRlcDlAmPduLog));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommRlcDlAmPduLog(identity, data);
        }

        protected QualcommRlcDlAmPduLog(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte NumEntDlAm
        {
            get
            {
                return this.m_numEntDlAm;
            }
            internal set
            {
                this.m_numEntDlAm = value;
            }
        }

        public ReadOnlyCollection<IeDlRlcAmPdu_LogicChannel> DlRlcAmPdu_LogicChanArray
        {
            get
            {
                if (this.m_dlRlcAmPdu_LogicChanArray == null)
                    this.m_dlRlcAmPdu_LogicChanArray = new ReadOnlyCollection<IeDlRlcAmPdu_LogicChannel>(new List<IeDlRlcAmPdu_LogicChannel>());
                return this.m_dlRlcAmPdu_LogicChanArray;
            }
            internal set
            {
                this.m_dlRlcAmPdu_LogicChanArray = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.NumEntDlAm = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.NumEntDlAm > 5)
                context.AddRangeFaultWarning("ATcrzR0kYIbgXeersoNpAfcCvdOBaLi5", this.NumEntDlAm, "ATcrzR0kYIbgXeersoNpAfcCvdOBaLi5", cursor.BitPosition - 8, cursor.BitPosition - 1);
            int capacity = this.NumEntDlAm <= 5 ? (int) this.NumEntDlAm : 5;
            List<IeDlRlcAmPdu_LogicChannel> channels = new List<IeDlRlcAmPdu_LogicChannel>(capacity);
            for (int index = 0; index < 5 && index < this.NumEntDlAm && cursor.BitsLeft > 71; index++)
            {
                IeDlRlcAmPdu_LogicChannel channel = new IeDlRlcAmPdu_LogicChannel();
                channel.Decode(frame, cursor, context);
                channels.Add(channel);
            }
            this.DlRlcAmPdu_LogicChanArray = new ReadOnlyCollection<IeDlRlcAmPdu_LogicChannel>(channels);
        }
    }
}
