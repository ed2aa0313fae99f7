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
	public class IeUdpMode
	{
        private byte _length;
        private IeAsciiString_8bit _udpMode;

        public byte length
        {
            get { return this._length; }
            internal set { this._length = value; }
        }

        public IeAsciiString_8bit udpMode
        {
            get { return this._udpMode; }
            internal set { this._udpMode = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            //Rule: ushortRangeFault
            if (this.length < 1)
            {
                context.AddRangeFaultWarning("length", this.length, "0 - {101}", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            //Rule: ushortRangeFault
            else if (this.length > 101)
            {
                context.AddRangeFaultWarning("length", this.length, "0 - {101}", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            IeAsciiString_8bit udpMode = new IeAsciiString_8bit();
            udpMode.Decode(frame, cursor, context, this.length);
            this.udpMode = udpMode;
        }

	}
}
