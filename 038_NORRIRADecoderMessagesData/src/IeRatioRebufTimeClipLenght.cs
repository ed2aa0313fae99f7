using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	public class IeRatioRebufTimeClipLenght
	{

		private uint ____RatioRebufTimeClipLenght;

        public uint RatioRebufTimeClipLenght
        {
            get
            {
                return ____RatioRebufTimeClipLenght;
            }
            internal set
            {
                ____RatioRebufTimeClipLenght = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RatioRebufTimeClipLenght = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
        }

	}

}
