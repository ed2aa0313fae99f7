using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeCellSelectReselectInfoSIB_11_12_HCS_ECN0 
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get; internal set;
		}
		public IeQ_OffsetS_N Optionalq_Offset1S_N
		{
			get; internal set;
		}
		public IeQ_OffsetS_N Optionalq_Offset2S_N
		{
			get; internal set;
		}
		public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power
		{
			get; internal set;
		}
		public IeHCS_NeighbouringCellInformation_ECN0 Optionalhcs_NeighbouringCellInformation_ECN0
		{
			get; internal set;
		}
		public byte _choice_2
		{
			get; internal set;
		}
		public IeCellSelectReselectInfoSIB_11_12_HCS_ECN0.Tagfdd Optionalfdd
		{
			get; internal set;
		}
		public IeCellSelectReselectInfoSIB_11_12_HCS_ECN0.Tagtdd Optionaltdd
		{
			get; internal set;
		}
		public IeCellSelectReselectInfoSIB_11_12_HCS_ECN0.Taggsm Optionalgsm
		{
			get; internal set;
		}
		public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			_BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
			BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeQ_OffsetS_N _Optionalq_Offset1S_N = new IeQ_OffsetS_N();
				_Optionalq_Offset1S_N.Decode(frame, cursor, context);
				Optionalq_Offset1S_N = _Optionalq_Offset1S_N;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeQ_OffsetS_N _Optionalq_Offset2S_N = new IeQ_OffsetS_N();
				_Optionalq_Offset2S_N.Decode(frame, cursor, context);
				Optionalq_Offset2S_N = _Optionalq_Offset2S_N;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeMaxAllowedUL_TX_Power _OptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
				_OptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
				OptionalmaxAllowedUL_TX_Power = _OptionalmaxAllowedUL_TX_Power;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IeHCS_NeighbouringCellInformation_ECN0 _Optionalhcs_NeighbouringCellInformation_ECN0 = new IeHCS_NeighbouringCellInformation_ECN0();
				_Optionalhcs_NeighbouringCellInformation_ECN0.Decode(frame, cursor, context);
				Optionalhcs_NeighbouringCellInformation_ECN0 = _Optionalhcs_NeighbouringCellInformation_ECN0;
			}
			_choice_2 = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
			if (_choice_2 == 0)
			{
				IeCellSelectReselectInfoSIB_11_12_HCS_ECN0.Tagfdd _Optionalfdd = new IeCellSelectReselectInfoSIB_11_12_HCS_ECN0.Tagfdd();
				_Optionalfdd.Decode(frame, cursor, context);
				Optionalfdd = _Optionalfdd;
			}
			if (_choice_2 == 1)
			{
				IeCellSelectReselectInfoSIB_11_12_HCS_ECN0.Tagtdd _Optionaltdd = new IeCellSelectReselectInfoSIB_11_12_HCS_ECN0.Tagtdd();
				_Optionaltdd.Decode(frame, cursor, context);
				Optionaltdd = _Optionaltdd;
			}
			if (_choice_2 == 2)
			{
				IeCellSelectReselectInfoSIB_11_12_HCS_ECN0.Taggsm _Optionalgsm = new IeCellSelectReselectInfoSIB_11_12_HCS_ECN0.Taggsm();
				_Optionalgsm.Decode(frame, cursor, context);
				Optionalgsm = _Optionalgsm;
			}
		}
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagfdd 
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd
			{
				get; internal set;
			}
			public IeQ_QualMin Optionalq_QualMin
			{
				get; internal set;
			}
			public IeQ_RxlevMin Optionalq_RxlevMin
			{
				get; internal set;
			}
			public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap _BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
				_BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 2);
				BitmapOfOptionalFlagsfdd = _BitmapOfOptionalFlagsfdd;
				if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
				{
					IeQ_QualMin _Optionalq_QualMin = new IeQ_QualMin();
					_Optionalq_QualMin.Decode(frame, cursor, context);
					Optionalq_QualMin = _Optionalq_QualMin;
				}
				if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
				{
					IeQ_RxlevMin _Optionalq_RxlevMin = new IeQ_RxlevMin();
					_Optionalq_RxlevMin.Decode(frame, cursor, context);
					Optionalq_RxlevMin = _Optionalq_RxlevMin;
				}
			}
		}
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagtdd 
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd
			{
				get; internal set;
			}
			public IeQ_RxlevMin Optionalq_RxlevMin
			{
				get; internal set;
			}
			public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap _BitmapOfOptionalFlagstdd = new IeAsn1OptionalBitmap();
				_BitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagstdd = _BitmapOfOptionalFlagstdd;
				if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
				{
					IeQ_RxlevMin _Optionalq_RxlevMin = new IeQ_RxlevMin();
					_Optionalq_RxlevMin.Decode(frame, cursor, context);
					Optionalq_RxlevMin = _Optionalq_RxlevMin;
				}
			}
		}
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Taggsm 
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsgsm
			{
				get; internal set;
			}
			public IeQ_RxlevMin Optionalq_RxlevMin
			{
				get; internal set;
			}
			public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap _BitmapOfOptionalFlagsgsm = new IeAsn1OptionalBitmap();
				_BitmapOfOptionalFlagsgsm.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagsgsm = _BitmapOfOptionalFlagsgsm;
				if (BitmapOfOptionalFlagsgsm.BitFlagIsValidAndEnabled(0))
				{
					IeQ_RxlevMin _Optionalq_RxlevMin = new IeQ_RxlevMin();
					_Optionalq_RxlevMin.Decode(frame, cursor, context);
					Optionalq_RxlevMin = _Optionalq_RxlevMin;
				}
			}
		}
	}
}
