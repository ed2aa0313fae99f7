using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMTR_Scan_NetworkfoundIe
    {
        private byte ieiLength;

        private IeFrequencyProgressIE progress;

        private uint networkId;

        private IeAsciiString_8bit networkName;
        public byte IeiLength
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

        public IeFrequencyProgressIE Progress
        {
            get
            {
                return this.progress;
            }

            internal set
            {
                this.progress = value;
            }
        }

        public uint NetworkID
        {
            get
            {
                return this.networkId;
            }

            internal set
            {
                this.networkId = value;
            }
        }

        public IeAsciiString_8bit NetworkName
        {
            get
            {
                return this.networkName;
            }

            internal set
            {
                this.networkName = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeFrequencyProgressIE progress = new IeFrequencyProgressIE();
            progress.Decode(frame, cursor, context);
            Progress = progress;
            NetworkID = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            IeAsciiString_8bit ascii = new IeAsciiString_8bit();
            ascii.Decode(frame, cursor, context, (byte)(IeiLength - 9));
            NetworkName = ascii;
        }
        public IeMTR_Scan_NetworkfoundIe()
        {
        }
    }
}
