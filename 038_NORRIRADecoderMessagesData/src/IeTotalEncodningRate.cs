using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	public class IeTotalEncodningRate
	{

		private uint ____TotalEncodningRate;

        public uint TotalEncodningRate
        {
            get
            {
                return ____TotalEncodningRate;
            }
            internal set
            {
                ____TotalEncodningRate = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TotalEncodningRate = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
        }


	}
}
