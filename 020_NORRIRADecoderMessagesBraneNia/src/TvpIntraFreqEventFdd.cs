using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [MessageAttribute(MessageIdentity.BraneNiaIntraFreqEventFDD)]
    [DisplayName("Intra-frequency event FDD")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(0x199, typeof(TvpMessage))]
    public class TvpIntraFreqEventFdd : TvpMessage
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
            IeIntraEventID di = new IeIntraEventID();
            di.Decode(frame, cursor, context);
            this.Id = di;
            this.Uarfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            List<ushort> list = new List<ushort>(0x20);
            for (int i = 0; 0x20 > i; i++)
            {
                if (15 >= cursor.BitsLeft)
                {
                    break;
                }
                list.Add(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
            }
            this.ScramblingCodes = new ReadOnlyCollection<ushort>(list);
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpIntraFreqEventFdd));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpIntraFreqEventFdd(identity, data);
        }

        protected TvpIntraFreqEventFdd(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte Iei
        {
            get
            {
                return this.dsi;
            }

            internal set
            {
                this.dsi = value;
            }
        }

        public byte IeiLength
        {
            get
            {
                return this.dsj;
            }

            internal set
            {
                this.dsj = value;
            }
        }

        public IeIntraEventID Id
        {
            get
            {
                return this.dsk;
            }

            internal set
            {
                this.dsk = value;
            }
        }

        public ushort Uarfcn
        {
            get
            {
                return this.dsl;
            }

            internal set
            {
                this.dsl = value;
            }
        }

        public ReadOnlyCollection<ushort> ScramblingCodes
        {
            get
            {
                if (null == this.m_scramblingCodes)
                {
                    this.m_scramblingCodes = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return this.m_scramblingCodes;
            }

            internal set
            {
                this.m_scramblingCodes = value;
            }
        }

        private ReadOnlyCollection<ushort> m_scramblingCodes;
        private byte dsi;
        private byte dsj;
        private IeIntraEventID dsk;
        private ushort dsl;
    }
}
