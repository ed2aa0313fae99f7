namespace NORRIRA.Decoder.Messages.Tup
{
    using System;

    using System.CodeDom.Compiler;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.IdentityRepository;
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTupWcdmaRrcSibPreamble
    {
        private ushort uarfcnDl;

        public ushort UarfcnDl
        {
            get
            {
                return this.uarfcnDl;
            }
            internal set
            {
                this.uarfcnDl = value;
            }
        }
        private ushort primaryScramblingCode;

        public ushort PrimaryScramblingCode
        {
            get
            {
                return this.primaryScramblingCode;
            }
            internal set
            {
                this.primaryScramblingCode = value;
            }
        }
        private byte blockType;

        public byte BlockType
        {
            get
            {
                return this.blockType;
            }
            internal set
            {
                this.blockType = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.UarfcnDl = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.PrimaryScramblingCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.BlockType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            context.PayloadStart = cursor.BitPosition;
        }
    }
}
