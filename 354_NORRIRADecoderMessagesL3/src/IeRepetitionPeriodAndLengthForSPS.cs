using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRepetitionPeriodAndLengthForSPS
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagrepetitionPeriod1
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}

		public byte _choice_2
		{
			get;
			internal set;
		}

		public IeRepetitionPeriodAndLengthForSPS.TagrepetitionPeriod1 OptionalrepetitionPeriod1
		{
			get;
			internal set;
		}

		public byte? OptionalrepetitionPeriod4
		{
			get;
			internal set;
		}

		public byte? OptionalrepetitionPeriod8
		{
			get;
			internal set;
		}

		public byte? OptionalrepetitionPeriod16
		{
			get;
			internal set;
		}

		public byte? OptionalrepetitionPeriod32
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			switch (this._choice_2)
			{
			case 0:
			{
				IeRepetitionPeriodAndLengthForSPS.TagrepetitionPeriod1 tagrepetitionPeriod = new IeRepetitionPeriodAndLengthForSPS.TagrepetitionPeriod1();
				tagrepetitionPeriod.Decode(frame, cursor, context);
				this.OptionalrepetitionPeriod1 = tagrepetitionPeriod;
				break;
			}
			case 1:
				break;
			case 2:
				this.OptionalrepetitionPeriod4 = new byte?((byte)((ulong)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + (ulong)1L));
				break;
			case 3:
				this.OptionalrepetitionPeriod8 = new byte?((byte)((ulong)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + (ulong)1L));
				break;
			case 4:
				this.OptionalrepetitionPeriod16 = new byte?((byte)((ulong)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + (ulong)1L));
				break;
			case 5:
				this.OptionalrepetitionPeriod32 = new byte?((byte)((ulong)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + (ulong)1L));
				break;
			default:
				break;
			}
		}
	}
}
