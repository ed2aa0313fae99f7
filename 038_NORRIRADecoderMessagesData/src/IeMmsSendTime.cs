using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	public class IeMmsSendTime
	{

		private uint ____MmsSendTime;

        public uint MmsSendTime
        {
            get
            {
                return ____MmsSendTime;
            }
            internal set
            {
                ____MmsSendTime = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            MmsSendTime = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
		}


	}

}
