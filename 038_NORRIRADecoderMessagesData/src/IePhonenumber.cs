using System;
using System.Data;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IePhonenumber
	{
        private byte _length;
        private IeAsciiString_8bit _phoneNumberText;

        public byte length
        {
            get { return this._length; }
            internal set { this._length = value; }
        }

        public IeAsciiString_8bit phoneNumberText
        {
            get { return this._phoneNumberText; }
            internal set { this._phoneNumberText = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            //Rule: ushortRangeFault
            if (this.length < 1)
            {
                context.AddRangeFaultWarning("length", this.length, "0 - {50}", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            //Rule: ushortRangeFault
            else if (this.length > 50)
            {
                context.AddRangeFaultWarning("length", this.length, "0 - {50}", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            IeAsciiString_8bit phoneNumberText = new IeAsciiString_8bit();
            phoneNumberText.Decode(frame, cursor, context, this.length);
            this.phoneNumberText = phoneNumberText;
        }

	}
}
