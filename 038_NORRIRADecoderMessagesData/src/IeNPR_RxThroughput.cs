using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeNPR_RxThroughput
	{
        private uint _kbitReceivedPerSecond;
        private uint _packetsReceivedPerSecond;

        public uint kbitReceivedPerSecond
        {
            get { return this._kbitReceivedPerSecond; }
            internal set { this._kbitReceivedPerSecond = value; }
        }

        public uint packetsReceivedPerSecond
        {
            get { return this._packetsReceivedPerSecond; }
            internal set { this._packetsReceivedPerSecond = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.kbitReceivedPerSecond = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            this.packetsReceivedPerSecond = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }

	}
}
