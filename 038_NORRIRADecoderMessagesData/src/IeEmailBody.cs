using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeEmailBody
	{
        private byte _length;
        private IeAsciiString_8bit _emailBody;

        public byte length
        {
            get { return this._length; }
            internal set { this._length = value; }
        }

        public IeAsciiString_8bit emailBody
        {
            get { return this._emailBody; }
            internal set { this._emailBody = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            IeAsciiString_8bit emailBody = new IeAsciiString_8bit();
            emailBody.Decode(frame, cursor, context, this.length);
            this.emailBody = emailBody;
        }

	}
}
