using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>Octets.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeWapMmsEventReportApplicationThroughput
    {
        private byte length;
        private IeTupTimeIndication deltaTimeValue;
        private uint bytesSent;
        private uint bytesReceived;

        public byte Length
        {
            get { return this.length; }
            internal set { this.length = value; }
        }

        public IeTupTimeIndication deltaTime
        {
            get { return this.deltaTimeValue; }
            internal set { this.deltaTimeValue = value; }
        }

        /// <summary>Bytes.</summary>
        public uint ApplicationLevelBytesSent
        {
            get { return this.bytesSent; }
            internal set { this.bytesSent = value; }
        }

        /// <summary>Bytes.</summary>
        public uint ApplicationLevelBytesReceived
        {
            get { return this.bytesReceived; }
            internal set { this.bytesReceived = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.Length < 12 || this.Length > 12)
            {
                context.AddRangeFaultWarning("Illegal Value", this.Length, "MMS event report application throughput length", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            IeTupTimeIndication tmp = new IeTupTimeIndication();
            tmp.Decode(frame, cursor, context);
            this.deltaTime = tmp;
            this.ApplicationLevelBytesSent = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            this.ApplicationLevelBytesReceived = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
}
