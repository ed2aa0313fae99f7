using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePHY_LAS_IF_TXPC_PowerValue_t
	{
        private short txPowerChannel;
        public short TXPower_Channel
        {
            get
            {
                return txPowerChannel;
            }
            internal set
            {
                txPowerChannel = value;
            }
        }

        private short txPowerSrs;
        public short TXPower_SRS
        {
            get
            {
                return txPowerSrs;
            }
            internal set
            {
                txPowerSrs = value;
            }
        }



        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			TXPower_Channel = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			TXPower_SRS = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
		}
	}
}
