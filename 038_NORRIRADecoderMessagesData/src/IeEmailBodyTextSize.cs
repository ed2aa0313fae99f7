using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeEmailBodyTextSize
	{
        private uint _emailBodyTextSize;

        public uint EmailBodyTextSize
        {
            get { return this._emailBodyTextSize; }
            internal set { this._emailBodyTextSize = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.EmailBodyTextSize = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }

	}
}
