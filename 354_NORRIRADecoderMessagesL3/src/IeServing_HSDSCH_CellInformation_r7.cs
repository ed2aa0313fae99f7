namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.CodeDom.Compiler;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;



	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[SerializableAttribute()]
	public class IeServing_HSDSCH_CellInformation_r7
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}
		public IeDeltaACK OptionaldeltaACK
		{
			get;
			internal set;
		}
		public IeDeltaNACK OptionaldeltaNACK
		{
			get;
			internal set;
		}
		public IeHARQ_Preamble_Mode harq_Preamble_Mode
		{
			get;
			internal set;
		}
		public IePrimaryCPICH_Info OptionalprimaryCPICH_Info
		{
			get;
			internal set;
		}
		public IeDL_HSPDSCH_Information_r7 Optionaldl_hspdsch_Information
		{
			get;
			internal set;
		}
		public IeHARQ_Info_r7 OptionalharqInfo
		{
			get;
			internal set;
		}
		public IeDummyIE Optionalmac_hsResetIndicator
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
				_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
				_BitmapOfOptionalFlags.Decode(frame, cursor, context, 6);
				BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
				
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeDeltaACK _OptionaldeltaACK;
				_OptionaldeltaACK = new IeDeltaACK();
				_OptionaldeltaACK.Decode(frame, cursor, context);
				OptionaldeltaACK = _OptionaldeltaACK;
				
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeDeltaNACK _OptionaldeltaNACK;
				_OptionaldeltaNACK = new IeDeltaNACK();
				_OptionaldeltaNACK.Decode(frame, cursor, context);
				OptionaldeltaNACK = _OptionaldeltaNACK;
				
			}
			{
				IeHARQ_Preamble_Mode _harq_Preamble_Mode;
				_harq_Preamble_Mode = new IeHARQ_Preamble_Mode();
				_harq_Preamble_Mode.Decode(frame, cursor, context);
				harq_Preamble_Mode = _harq_Preamble_Mode;
				
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IePrimaryCPICH_Info _OptionalprimaryCPICH_Info;
				_OptionalprimaryCPICH_Info = new IePrimaryCPICH_Info();
				_OptionalprimaryCPICH_Info.Decode(frame, cursor, context);
				OptionalprimaryCPICH_Info = _OptionalprimaryCPICH_Info;
				
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IeDL_HSPDSCH_Information_r7 _Optionaldl_hspdsch_Information;
				_Optionaldl_hspdsch_Information = new IeDL_HSPDSCH_Information_r7();
				_Optionaldl_hspdsch_Information.Decode(frame, cursor, context);
				Optionaldl_hspdsch_Information = _Optionaldl_hspdsch_Information;
				
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				IeHARQ_Info_r7 _OptionalharqInfo;
				_OptionalharqInfo = new IeHARQ_Info_r7();
				_OptionalharqInfo.Decode(frame, cursor, context);
				OptionalharqInfo = _OptionalharqInfo;
				
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				IeDummyIE _Optionalmac_hsResetIndicator;
				_Optionalmac_hsResetIndicator = new IeDummyIE();
				_Optionalmac_hsResetIndicator.Decode(frame, cursor, context);
				Optionalmac_hsResetIndicator = _Optionalmac_hsResetIndicator;
				
			}
		}
	}
}
