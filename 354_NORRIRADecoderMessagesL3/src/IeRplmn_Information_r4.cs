using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRplmn_Information_r4
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get; 
			internal set;
		}
		public IeGSM_BA_Range_List Optionalgsm_BA_Range_List
		{
			get; 
			internal set;
		}
		public IeFDD_UMTS_Frequency_List Optionalfdd_UMTS_Frequency_List
		{
			get; 
			internal set;
		}
		public IeTDD_UMTS_Frequency_List Optionaltdd384_UMTS_Frequency_List
		{
			get; 
			internal set;
		}
		public IeTDD_UMTS_Frequency_List Optionaltdd128_UMTS_Frequency_List
		{
			get; 
			internal set;
		}
		public IeCDMA2000_UMTS_Frequency_List Optionalcdma2000_UMTS_Frequency_List
		{
			get; 
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

					IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap( );
					_BitmapOfOptionalFlags.Decode( frame, cursor, context, 5 );
					this.BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
					if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
					{
						IeGSM_BA_Range_List x0 = new IeGSM_BA_Range_List( );
						x0.Decode( frame, cursor, context );
						this.Optionalgsm_BA_Range_List = x0;
					}
					if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
					{
						IeFDD_UMTS_Frequency_List x1 = new IeFDD_UMTS_Frequency_List( );
						x1.Decode( frame, cursor, context );
						this.Optionalfdd_UMTS_Frequency_List = x1;
					}
					if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
					{
						IeTDD_UMTS_Frequency_List x2 = new IeTDD_UMTS_Frequency_List( );
						x2.Decode( frame, cursor, context );
						this.Optionaltdd384_UMTS_Frequency_List = x2;
					}
					if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
					{
						IeTDD_UMTS_Frequency_List x3 = new IeTDD_UMTS_Frequency_List( );
						x3.Decode( frame, cursor, context );
						this.Optionaltdd128_UMTS_Frequency_List = x3;
					}
					if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
					{
						IeCDMA2000_UMTS_Frequency_List x4 = new IeCDMA2000_UMTS_Frequency_List( );
						x4.Decode( frame, cursor, context );
						this.Optionalcdma2000_UMTS_Frequency_List = x4;
					}
		}
	}
}
