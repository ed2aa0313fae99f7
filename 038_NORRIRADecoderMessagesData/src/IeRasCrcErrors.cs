using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	public class IeRasCrcErrors
	{

		private uint ____RasCrcErrors;

        public uint RasCrcErrors
        {
            get
            {
                return ____RasCrcErrors;
            }
            internal set
            {
                ____RasCrcErrors = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RasCrcErrors = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
        }


	}
}
