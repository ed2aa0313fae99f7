using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	public class IeRatioMeanPacketLoss
	{

		private uint ____RatioMeanPacketLoss;

        public uint RatioMeanPacketLoss
        {
            get
            {
                return ____RatioMeanPacketLoss;
            }
            internal set
            {
                ____RatioMeanPacketLoss = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RatioMeanPacketLoss = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
		}


	}
}
