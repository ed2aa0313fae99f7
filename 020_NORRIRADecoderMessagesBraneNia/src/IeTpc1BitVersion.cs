using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTpc1BitVersion
	{
        private byte length;
        public byte Length
        {
            get
            {
                return length;
            }
            internal set
            {
                length = value;
            }
        }

        private byte tpcCommand;
        public byte TpcCommand
        {
            get
            {
                return tpcCommand;
            }
            internal set
            {
                tpcCommand = value;
            }
        }



        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			TpcCommand = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
		}
	}
}
