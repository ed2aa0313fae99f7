using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	public class IeRasHardwareOverrunErrors
	{

		private uint ____RasHardwareOverrunErrors;

        public uint RasHardwareOverrunErrors
        {
            get
            {
                return ____RasHardwareOverrunErrors;
            }
            internal set
            {
                ____RasHardwareOverrunErrors = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RasHardwareOverrunErrors = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
		}

	}

}
