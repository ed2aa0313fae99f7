using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSIPUplinkData
    {
        private IeTvpLength1_3 ieiLength;

        private byte fragmentNumber;

        private byte numberOfFragments;

        private IeAsciiString_8bit sipControlMessage;
        public IeTvpLength1_3 IeiLength
        {
            get
            {
                return this.ieiLength;
            }

            internal set
            {
                this.ieiLength = value;
            }
        }

        public byte FragmentNumber
        {
            get
            {
                return this.fragmentNumber;
            }

            internal set
            {
                this.fragmentNumber = value;
            }
        }

        public byte NumberOfFragments
        {
            get
            {
                return this.numberOfFragments;
            }

            internal set
            {
                this.numberOfFragments = value;
            }
        }

        public IeAsciiString_8bit SIPControlMessage
        {
            get
            {
                return this.sipControlMessage;
            }
            internal set
            {
                this.sipControlMessage = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 ie = new IeTvpLength1_3();
            ie.Decode(frame, cursor, context);
            IeiLength = ie;
            FragmentNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumberOfFragments = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            IeAsciiString_8bit ie2 = new IeAsciiString_8bit();
            ie2.Decode(frame, cursor, context, (ushort)(IeiLength.Length - 2));
            SIPControlMessage = ie2;
        }
        public IeSIPUplinkData()
        {
        }
    }
}
