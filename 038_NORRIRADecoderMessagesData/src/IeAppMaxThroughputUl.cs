using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	public class IeAppMaxThroughputUl
	{
        private uint ____AppMaxThroughputUl;

        public uint AppMaxThroughputUl
        {
            get
            {
                return ____AppMaxThroughputUl;
            }
            internal set
            {
                ____AppMaxThroughputUl = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            AppMaxThroughputUl = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
        }


	}
}
