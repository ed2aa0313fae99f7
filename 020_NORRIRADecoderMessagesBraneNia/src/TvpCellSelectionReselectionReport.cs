using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [MessageAttribute(MessageIdentity.BraneNiaCellSelectionReselection)]
    [DisplayName("Cell Selection/Cell Reselection")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(0x1A2, typeof(TvpMessage))]
    public class TvpCellSelectionReselectionReport : TvpMessage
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
            this.Uarfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.ScramblingCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.Barred = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Lac = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.LacOk = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IePlmnIdentity identity = new IePlmnIdentity();
            identity.Decode(frame, cursor, context);
            this.plmn = identity;
            this.PlmnOk = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpCellSelectionReselectionReport));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpCellSelectionReselectionReport(identity, data);
        }

        protected TvpCellSelectionReselectionReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte Iei
        {
            get
            {
                return this.dsy;
            }

            internal set
            {
                this.dsy = value;
            }
        }

        public byte IeiLength
        {
            get
            {
                return this.dsz;
            }

            internal set
            {
                this.dsz = value;
            }
        }

        public ushort Uarfcn
        {
            get
            {
                return this.dta;
            }

            internal set
            {
                this.dta = value;
            }
        }

        public ushort ScramblingCode
        {
            get
            {
                return this.dtb;
            }

            internal set
            {
                this.dtb = value;
            }
        }

        public byte Barred
        {
            get
            {
                return this.dtc;
            }

            internal set
            {
                this.dtc = value;
            }
        }

        public ushort Lac
        {
            get
            {
                return this.dtd;
            }

            internal set
            {
                this.dtd = value;
            }
        }

        public byte LacOk
        {
            get
            {
                return this.dte;
            }

            internal set
            {
                this.dte = value;
            }
        }

        public IePlmnIdentity plmn
        {
            get
            {
                return this.dtf;
            }

            internal set
            {
                this.dtf = value;
            }
        }

        public byte PlmnOk
        {
            get
            {
                return this.dtg;
            }

            internal set
            {
                this.dtg = value;
            }
        }

        private byte dsy;
        private byte dsz;
        private ushort dta;
        private ushort dtb;
        private byte dtc;
        private ushort dtd;
        private byte dte;
        private IePlmnIdentity dtf;
        private byte dtg;
    }
}
