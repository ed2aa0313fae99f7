using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeVelocityEstimate
	{
		public byte _choice_2
		{
			get;
			internal set;
		}

		public IeHorizontalVelocity OptionalhorizontalVelocity
		{
			get;
			internal set;
		}

		public IeHorizontalWithVerticalVelocity OptionalhorizontalWithVerticalVelocity
		{
			get;
			internal set;
		}

		public IeHorizontalVelocityWithUncertainty OptionalhorizontalVelocityWithUncertainty
		{
			get;
			internal set;
		}

		public IeHorizontalWithVerticalVelocityAndUncertainty OptionalhorizontalWithVerticalVelocityAndUncertainty
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			switch (this._choice_2)
			{
			case 0:
			{
				IeHorizontalVelocity ieHorizontalVelocity = new IeHorizontalVelocity();
				ieHorizontalVelocity.Decode(frame, cursor, context);
				this.OptionalhorizontalVelocity = ieHorizontalVelocity;
				break;
			}
			case 1:
			{
				IeHorizontalWithVerticalVelocity ieHorizontalWithVerticalVelocity = new IeHorizontalWithVerticalVelocity();
				ieHorizontalWithVerticalVelocity.Decode(frame, cursor, context);
				this.OptionalhorizontalWithVerticalVelocity = ieHorizontalWithVerticalVelocity;
				break;
			}
			case 2:
			{
				IeHorizontalVelocityWithUncertainty ieHorizontalVelocityWithUncertainty = new IeHorizontalVelocityWithUncertainty();
				ieHorizontalVelocityWithUncertainty.Decode(frame, cursor, context);
				this.OptionalhorizontalVelocityWithUncertainty = ieHorizontalVelocityWithUncertainty;
				break;
			}
			case 3:
			{
				IeHorizontalWithVerticalVelocityAndUncertainty ieHorizontalWithVerticalVelocityAndUncertainty = new IeHorizontalWithVerticalVelocityAndUncertainty();
				ieHorizontalWithVerticalVelocityAndUncertainty.Decode(frame, cursor, context);
				this.OptionalhorizontalWithVerticalVelocityAndUncertainty = ieHorizontalWithVerticalVelocityAndUncertainty;
				break;
			}
			}
		}
	}
}
