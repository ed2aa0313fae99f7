using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUeEmmState
	{
		private LteNasEmmState emmState;

		private EmmSubstate emmSubstate;

		public LteNasEmmState EmmState
		{
			get
			{
				return emmState;
			}
			internal set
			{
				emmState = value;
			}
		}

		public EmmSubstate EmmSubstate
		{
			get
			{
				return emmSubstate;
			}
			internal set
			{
				emmSubstate = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			int state = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			EmmState = (LteNasEmmState)state;
			int substate = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			EmmSubstate = (EmmSubstate)substate;
			cursor.Move(32);
		}
	}
}
