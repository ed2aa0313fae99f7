using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	public class IeWapImageCount
	{

		private uint ____WapImageCount;

        public uint WapImageCount
        {
            get
            {
                return ____WapImageCount;
            }
            internal set
            {
                ____WapImageCount = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            WapImageCount = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
        }


	}
}
