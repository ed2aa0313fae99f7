using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeIpNetworkInterfaceChanged
    {
        private byte ieiLength;

        private byte protocol;

        private uint statusInfo;

        private uint eventCode;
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

        public byte Protocol
        {
            get
            {
                return this.protocol;
            }

            internal set
            {
                this.protocol = value;
            }
        }

        public uint StatusInfo
        {
            get
            {
                return this.statusInfo;
            }

            internal set
            {
                this.statusInfo = value;
            }
        }

        public uint EventCode
        {
            get
            {
                return this.eventCode;
            }

            internal set
            {
                this.eventCode = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (IeiLength < 9 || IeiLength > 9)
                context.AddRangeFaultWarning(
Strings.MessageFault,
    IeiLength,
     Strings.IPIfaceUpdateIeiLengthError,
      cursor.BitPosition - 8, cursor.BitPosition - 1);

            Protocol = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            StatusInfo = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            EventCode = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
        public IeIpNetworkInterfaceChanged()
        {
        }
    }
}
