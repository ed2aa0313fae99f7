using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	public class IeRasBufferOverrunErrors
	{

		private uint ____RasBufferOverrunErrors;

        public uint RasBufferOverrunErrors
        {
            get
            {
                return ____RasBufferOverrunErrors;
            }
            internal set
            {
                ____RasBufferOverrunErrors = value;
            }

        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RasBufferOverrunErrors = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
		}


	}
}
