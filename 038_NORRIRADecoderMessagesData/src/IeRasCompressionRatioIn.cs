using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeRasCompressionRatioIn
	{
        private uint _rasCompressionRatioIn;

        public uint RasCompressionRatioIn
        {
            get { return this._rasCompressionRatioIn; }
            internal set { this._rasCompressionRatioIn = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.RasCompressionRatioIn = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }

	}
}
