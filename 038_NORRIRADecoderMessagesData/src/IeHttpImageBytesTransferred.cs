using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	public class IeHttpImageBytesTransferred
	{

		private uint ____HttpImageBytesTransferred;

        public uint HttpImageBytesTransferred
        {
            get
            {
                return ____HttpImageBytesTransferred;
            }
            internal set
            {
                ____HttpImageBytesTransferred = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            HttpImageBytesTransferred = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
        }


	}
}
