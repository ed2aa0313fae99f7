using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	public class IeDataNumberDialled
	{

		private byte ____Length;
        public byte length
        {
            get
            {
                return ____Length;
            }
            internal set
            {
                ____Length = value;
            }
        }

        private IeAsciiString_8bit ____NumberDialled;
        public IeAsciiString_8bit numberDialled
        {
            get
            {
                return ____NumberDialled;
            }
            internal set
            {
                ____NumberDialled = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            length = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            if (length < 1 || length > 101)
            {
                context.AddRangeFaultWarning("length", length, "value was out of range 1..101", cursor.BitPosition-8, cursor.BitPosition-1);
            }
            IeAsciiString_8bit asciiString = new IeAsciiString_8bit();
            asciiString.Decode( frame, cursor, context, length );
            numberDialled = asciiString;
        }
	}
}
