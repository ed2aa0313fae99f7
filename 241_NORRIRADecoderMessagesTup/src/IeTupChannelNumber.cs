using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// <CSREF Name="_Toc407630048" />
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTupChannelNumber
    {
        private byte bandIndex;
        private byte bandNum;
        private ushort channelNumber;

        /// <summary>
        /// <para>Refer to the NORRIRA TUP ICD ACS table definition for a more detailed description of this value.</para>
        /// </summary>
        public byte BandIndex
        {
            get { return this.bandIndex; }
            internal set { this.bandIndex = value; }
        }

        public byte BandNum
        {
            get { return this.bandNum; }
            internal set { this.bandNum = value; }
        }

        public ushort ChannelNumber
        {
            get { return this.channelNumber; }
            internal set { this.channelNumber = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.BandNum = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.ChannelNumber = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13);
            this.BandIndex = 0xFF;
        }
    }
}
