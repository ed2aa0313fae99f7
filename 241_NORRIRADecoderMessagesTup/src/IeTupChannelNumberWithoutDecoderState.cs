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
    public class IeTupChannelNumberWithoutDecoderState
    {
        private byte bandNum;

        public byte BandNum
        {
            get
            {
                return this.bandNum;
            }
            internal set
            {
                this.bandNum = value;
            }
        }
        private ushort channelNumber;

        public ushort ChannelNumber
        {
            get
            {
                return this.channelNumber;
            }
            internal set
            {
                this.channelNumber = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.BandNum = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            this.ChannelNumber = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13)));
        }
    }
}
