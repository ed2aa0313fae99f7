using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	public class IeAudioCodec
	{

		private byte ____AudioCodec;

        public byte AudioCodec
        {
            get
            {
                return ____AudioCodec;
            }
            internal set
            {
                ____AudioCodec = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            AudioCodec = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
		}


	}
}
