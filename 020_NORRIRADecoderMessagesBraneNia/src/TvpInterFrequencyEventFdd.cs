using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [DisplayName("Inter-Frequency event FDD")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.BraneNiaInterfrequencyEventFDD)]
    [ParentMessageAttribute(0x19B, typeof(TvpMessage))]
    public partial class TvpInterFrequencyEventFdd : TvpMessage
    {
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((1 < this.Iei) || (1 > this.Iei))
            {
                context.AddRangeFaultWarning("Invalid Information Element, expected value(s)", this.Iei, "Element has been skipped.", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            this.IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeInterFreqEventID di = new IeInterFreqEventID();
            di.Decode(frame, cursor, context);
            this.Id = di;
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpInterFrequencyEventFdd));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpInterFrequencyEventFdd(identity, data);
        }

        public byte Iei
        {
            get
            {
                return this.dsm;
            }

            internal set
            {
                this.dsm = value;
            }
        }

        public byte IeiLength
        {
            get
            {
                return this.dsn;
            }

            internal set
            {
                this.dsn = value;
            }
        }

        public IeInterFreqEventID Id
        {
            get
            {
                return this.dso;
            }

            internal set
            {
                this.dso = value;
            }
        }

        private byte dsm;
        private byte dsn;
        private IeInterFreqEventID dso;
    }
}
