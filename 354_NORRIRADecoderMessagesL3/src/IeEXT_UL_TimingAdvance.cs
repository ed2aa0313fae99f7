using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEXT_UL_TimingAdvance
	{
		public byte _choice_2
		{
			get;
			internal set;
		}

		public IeEXT_UL_TimingAdvance.Tagtdd384 Optionaltdd384
		{
			get;
			internal set;
		}

		public IeEXT_UL_TimingAdvance.Tagtdd768 Optionaltdd768
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (this._choice_2)
			{
			case 0:
			{
				IeEXT_UL_TimingAdvance.Tagtdd384 optionaltdd384 = new IeEXT_UL_TimingAdvance.Tagtdd384();
				optionaltdd384.Decode(frame, cursor, context);
				this.Optionaltdd384 = optionaltdd384;
				break;
			}
			case 1:
			{
				IeEXT_UL_TimingAdvance.Tagtdd768 optionaltdd768 = new IeEXT_UL_TimingAdvance.Tagtdd768();
				optionaltdd768.Decode(frame, cursor, context);
				this.Optionaltdd768 = optionaltdd768;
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
		public class Tagtdd384
		{
			public byte ex_ul_TimingAdvance
			{
				get;
				internal set;
			}

			public Tagtdd384()
			{
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.ex_ul_TimingAdvance = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagtdd768
		{
			public ushort ex_ul_TimingAdvance
			{
				get;
				internal set;
			}

			public Tagtdd768()
			{
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.ex_ul_TimingAdvance = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
			}
		}
	}
}
