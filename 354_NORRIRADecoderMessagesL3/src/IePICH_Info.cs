using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IePICH_Info
	{
		public byte _choice_2 { get; internal set; }

		public Tagfdd Optionalfdd { get; internal set; }

		public Tagtdd Optionaltdd { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (_choice_2)
			{
			case 0:
				{
					Tagfdd Optionalfdd2 = new Tagfdd();
					Optionalfdd2.Decode(frame, cursor, context);
					Optionalfdd = Optionalfdd2;
					break;
				}
			case 1:
				{
					Tagtdd Optionaltdd2 = new Tagtdd();
					Optionaltdd2.Decode(frame, cursor, context);
					Optionaltdd = Optionaltdd2;
					break;
				}
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class Tagfdd
		{
			public IeChannelisationCode256 channelisationCode256 { get; internal set; }

			public PI_CountPerFrame pi_CountPerFrame { get; internal set; }

			public byte sttd_Indicator { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeChannelisationCode256 channelisationCode2562 = new IeChannelisationCode256();
				channelisationCode2562.Decode(frame, cursor, context);
				channelisationCode256 = channelisationCode2562;
				int value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				pi_CountPerFrame = (PI_CountPerFrame)value;
				sttd_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class Tagtdd
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }

			public TDD_PICH_CCode? OptionalchannelisationCode { get; internal set; }

			public IeTimeslotNumber Optionaltimeslot { get; internal set; }

			public IeMidambleShiftAndBurstType midambleShiftAndBurstType { get; internal set; }

			public IeRepPerLengthOffset_PICH OptionalrepetitionPeriodLengthOffset { get; internal set; }

			public PagingIndicatorLength? OptionalpagingIndicatorLength { get; internal set; }

			public N_GAP? Optionaln_GAP { get; internal set; }

			public IeN_PCH Optionaln_PCH { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd2 = new IeAsn1OptionalBitmap();
				BitmapOfOptionalFlagstdd2.Decode(frame, cursor, context, 6);
				BitmapOfOptionalFlagstdd = BitmapOfOptionalFlagstdd2;
				if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
				{
					int value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					OptionalchannelisationCode = (TDD_PICH_CCode)value;
				}
				if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1))
				{
					IeTimeslotNumber Optionaltimeslot2 = new IeTimeslotNumber();
					Optionaltimeslot2.Decode(frame, cursor, context);
					Optionaltimeslot = Optionaltimeslot2;
				}
				IeMidambleShiftAndBurstType midambleShiftAndBurstType2 = new IeMidambleShiftAndBurstType();
				midambleShiftAndBurstType2.Decode(frame, cursor, context);
				midambleShiftAndBurstType = midambleShiftAndBurstType2;
				if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(2))
				{
					IeRepPerLengthOffset_PICH OptionalrepetitionPeriodLengthOffset2 = new IeRepPerLengthOffset_PICH();
					OptionalrepetitionPeriodLengthOffset2.Decode(frame, cursor, context);
					OptionalrepetitionPeriodLengthOffset = OptionalrepetitionPeriodLengthOffset2;
				}
				if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(3))
				{
					int value2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
					OptionalpagingIndicatorLength = (PagingIndicatorLength)value2;
				}
				if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(4))
				{
					int value3 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
					Optionaln_GAP = (N_GAP)value3;
				}
				if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(5))
				{
					IeN_PCH Optionaln_PCH2 = new IeN_PCH();
					Optionaln_PCH2.Decode(frame, cursor, context);
					Optionaln_PCH = Optionaln_PCH2;
				}
			}
		}
	}
}
