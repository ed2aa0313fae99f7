using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeCellInfo_r4
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		public IeCellIndividualOffset OptionalcellIndividualOffset { get; internal set; }

		public IeReferenceTimeDifferenceToCell OptionalreferenceTimeDifferenceToCell { get; internal set; }

		public byte _choice_2 { get; internal set; }

		public Tagfdd Optionalfdd { get; internal set; }

		public Tagtdd Optionaltdd { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeCellIndividualOffset ieCellIndividualOffset = new IeCellIndividualOffset();
				ieCellIndividualOffset.Decode(frame, cursor, context);
				OptionalcellIndividualOffset = ieCellIndividualOffset;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeReferenceTimeDifferenceToCell ieReferenceTimeDifferenceToCell = new IeReferenceTimeDifferenceToCell();
				ieReferenceTimeDifferenceToCell.Decode(frame, cursor, context);
				OptionalreferenceTimeDifferenceToCell = ieReferenceTimeDifferenceToCell;
			}
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (_choice_2)
			{
			default:
				return;
			case 0:
				Tagfdd tagfdd = new Tagfdd();
				tagfdd.Decode(frame, cursor, context);
				Optionalfdd = tagfdd;
				return;
			case 1:
				break;
			}
			Tagtdd tagtdd = new Tagtdd();
			tagtdd.Decode(frame, cursor, context);
			Optionaltdd = tagtdd;
		}

		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class Tagfdd
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }

			public IePrimaryCPICH_Info OptionalprimaryCPICH_Info { get; internal set; }

			public IePrimaryCPICH_TX_Power OptionalprimaryCPICH_TX_Power { get; internal set; }

			public byte readSFN_Indicator { get; internal set; }

			public byte tx_DiversityIndicator { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
				ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
				BitmapOfOptionalFlagsfdd = ieAsn1OptionalBitmap;
				if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
				{
					IePrimaryCPICH_Info iePrimaryCPICH_Info = new IePrimaryCPICH_Info();
					iePrimaryCPICH_Info.Decode(frame, cursor, context);
					OptionalprimaryCPICH_Info = iePrimaryCPICH_Info;
				}
				if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
				{
					IePrimaryCPICH_TX_Power iePrimaryCPICH_TX_Power = new IePrimaryCPICH_TX_Power();
					iePrimaryCPICH_TX_Power.Decode(frame, cursor, context);
					OptionalprimaryCPICH_TX_Power = iePrimaryCPICH_TX_Power;
				}
				readSFN_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				tx_DiversityIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}

		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class Tagtdd
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }

			public IePrimaryCCPCH_Info_r4 primaryCCPCH_Info { get; internal set; }

			public IePrimaryCCPCH_TX_Power OptionalprimaryCCPCH_TX_Power { get; internal set; }

			public IeTimeslotInfoList_r4 OptionaltimeslotInfoList { get; internal set; }

			public byte readSFN_Indicator { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
				ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
				BitmapOfOptionalFlagstdd = ieAsn1OptionalBitmap;
				IePrimaryCCPCH_Info_r4 iePrimaryCCPCH_Info_r = new IePrimaryCCPCH_Info_r4();
				iePrimaryCCPCH_Info_r.Decode(frame, cursor, context);
				primaryCCPCH_Info = iePrimaryCCPCH_Info_r;
				if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
				{
					IePrimaryCCPCH_TX_Power iePrimaryCCPCH_TX_Power = new IePrimaryCCPCH_TX_Power();
					iePrimaryCCPCH_TX_Power.Decode(frame, cursor, context);
					OptionalprimaryCCPCH_TX_Power = iePrimaryCCPCH_TX_Power;
				}
				if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1))
				{
					IeTimeslotInfoList_r4 ieTimeslotInfoList_r = new IeTimeslotInfoList_r4();
					ieTimeslotInfoList_r.Decode(frame, cursor, context);
					OptionaltimeslotInfoList = ieTimeslotInfoList_r;
				}
				readSFN_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}
	}
}
