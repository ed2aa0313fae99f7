using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTM_SignallingInfo
	{
		public MessType messType
		{
			get;
			internal set;
		}

		public byte _choice_2
		{
			get;
			internal set;
		}

		public IeTM_SignallingInfo.Tagmode1 Optionalmode1
		{
			get;
			internal set;
		}

		public IeUL_ControlledTrChList Optionalmode2ul_controlledTrChList
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			MessType messType = 0;
			this.messType = messType;
			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (this._choice_2)
			{
			case 0:
			{
				IeTM_SignallingInfo.Tagmode1 optionalmode = new IeTM_SignallingInfo.Tagmode1();
				optionalmode.Decode(frame, cursor, context);
				this.Optionalmode1 = optionalmode;
				break;
			}
			case 1:
			{
				IeUL_ControlledTrChList optionalmode2ul_controlledTrChList = new IeUL_ControlledTrChList();
				optionalmode2ul_controlledTrChList.Decode(frame, cursor, context);
				this.Optionalmode2ul_controlledTrChList = optionalmode2ul_controlledTrChList;
				break;
			}
			default:
			{
				return;
			}
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagmode1
		{
			public Tagmode1()
			{
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
	}
}
