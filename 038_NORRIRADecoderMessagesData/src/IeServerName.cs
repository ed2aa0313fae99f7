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
	public class IeServerName
	{
        private byte _length;
        private IeAsciiString_8bit _serverNameText;

        public byte length
        {
            get { return this._length; }
            internal set { this._length = value; }
        }

        public IeAsciiString_8bit serverNameText
        {
            get { return this._serverNameText; }
            internal set { this._serverNameText = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            //Rule: ushortRangeFault
            if (this.length < 1)
            {
                context.AddRangeFaultWarning("length", this.length, "0 - {254}", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            IeAsciiString_8bit serverNameText = new IeAsciiString_8bit();
            serverNameText.Decode(frame, cursor, context, this.length);
            this.serverNameText = serverNameText;
        }

	}
}
