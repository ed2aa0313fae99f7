using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IePingSuccessCount
	{
        private uint _pingSuccessCount;

        public uint PingSuccessCount
        {
            get { return this._pingSuccessCount; }
            internal set { this._pingSuccessCount = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.PingSuccessCount = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }

	}
}
