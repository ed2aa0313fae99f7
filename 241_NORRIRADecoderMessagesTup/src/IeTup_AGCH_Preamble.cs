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
    public class IeTup_AGCH_Preamble
    {
        private byte directedToThisMsValue;

        public byte directedToThisMs
        {
            get
            {
                return this.directedToThisMsValue;
            }
            internal set
            {
                this.directedToThisMsValue = value;
            }
        }
        private byte l2PseudoLength;

        public byte L2PseudoLength
        {
            get
            {
                return this.l2PseudoLength;
            }
            internal set
            {
                this.l2PseudoLength = value;
            }
        }
        private byte spareValue;

        public byte spare
        {
            get
            {
                return this.spareValue;
            }
            internal set
            {
                this.spareValue = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.directedToThisMs = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.L2PseudoLength = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
            this.spare = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
        }
    }
}
