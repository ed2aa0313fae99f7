using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	public class IeCurrentThroughputMeasurementTime
	{

		private uint ____CurrentThroughputMeasurementTime;
        public uint CurrentThroughputMeasurementTime
        {
            get
            {
                return ____CurrentThroughputMeasurementTime;
            }
            internal set
            {
                ____CurrentThroughputMeasurementTime = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CurrentThroughputMeasurementTime = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
        }
	}
}
