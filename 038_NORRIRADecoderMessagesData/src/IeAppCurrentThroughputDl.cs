using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	public class IeAppCurrentThroughputDl
	{

		private uint ____AppCurrentThroughputDl;

        public uint AppCurrentThroughputDl
        {
            get
            {
                return ____AppCurrentThroughputDl;
            }
            internal set
            {
                ____AppCurrentThroughputDl = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            AppCurrentThroughputDl = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
		}


	}
}
