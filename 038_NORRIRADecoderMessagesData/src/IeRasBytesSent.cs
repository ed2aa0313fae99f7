using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	public class IeRasBytesSent
	{

		private uint ____RasBytesSent;

        public uint RasBytesSent
        {
            get
            {
                return ____RasBytesSent;
            }
            internal set
            {
                ____RasBytesSent = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RasBytesSent = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
		}

	}

}
