using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	public class IeVsqiMeanScore
	{

		private uint ____VsqiMeanScore;

        public uint VsqiMeanScore
        {
            get
            {
                return ____VsqiMeanScore;
            }
            internal set
            {
                ____VsqiMeanScore = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            VsqiMeanScore = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
        }

	}
}
