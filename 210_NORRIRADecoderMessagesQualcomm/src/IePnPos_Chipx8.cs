using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IePnPos_Chipx8
	{
		private uint pnPos_Chipx8;

		public uint PnPos_Chipx8
		{
			get
			{
				return pnPos_Chipx8;
			}
			internal set
			{
				pnPos_Chipx8 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			PnPos_Chipx8 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
}
