using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	public class IeSessionTimeout
	{

		private uint ____SessionTimeout;

        public uint SessionTimeout
        {
            get
            {
                return ____SessionTimeout;
            }
            internal set
            {
                ____SessionTimeout = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SessionTimeout = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
		}


	}

}
