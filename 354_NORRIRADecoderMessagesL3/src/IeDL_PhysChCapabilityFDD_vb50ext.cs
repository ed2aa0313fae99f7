using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDL_PhysChCapabilityFDD_vb50ext
	{
		
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; } 
		
		public IeHSDSCH_physical_layer_category_ext6 Optionalhsdsch_physical_layer_category_ext6 { get; internal set; } 
		
		public IeHSDSCH_physical_layer_category_ext7 Optionalhsdsch_physical_layer_category_ext7 { get; internal set; } 
		
		public IeHSDSCH_physical_layer_category_ext8 Optionalhsdsch_physical_layer_category_ext8 { get; internal set; } 
		
		public IeDummyIE OptionalsupportOf4x4MimoDualStreamRestriction { get; internal set; } 
		
		public IeDummyIE OptionalsupportOfHS_DSCHSecondDRXOperation { get; internal set; } 
		
		public IeDummyIE OptionalsupportOfNodeBTrigHS_DPCCHTransmission { get; internal set; } 
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Element BitmapOfOptionalFlags 
			IeAsn1OptionalBitmap pBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			pBitmapOfOptionalFlags.Decode(frame, cursor, context, 6);
			BitmapOfOptionalFlags = pBitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				// Element Optionalhsdsch_physical_layer_category_ext6 
				IeHSDSCH_physical_layer_category_ext6 pOptionalhsdsch_physical_layer_category_ext6 = new IeHSDSCH_physical_layer_category_ext6();
				pOptionalhsdsch_physical_layer_category_ext6.Decode(frame, cursor, context);
				Optionalhsdsch_physical_layer_category_ext6 = pOptionalhsdsch_physical_layer_category_ext6;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				// Element Optionalhsdsch_physical_layer_category_ext7 
				IeHSDSCH_physical_layer_category_ext7 pOptionalhsdsch_physical_layer_category_ext7 = new IeHSDSCH_physical_layer_category_ext7();
				pOptionalhsdsch_physical_layer_category_ext7.Decode(frame, cursor, context);
				Optionalhsdsch_physical_layer_category_ext7 = pOptionalhsdsch_physical_layer_category_ext7;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				// Element Optionalhsdsch_physical_layer_category_ext8 
				IeHSDSCH_physical_layer_category_ext8 pOptionalhsdsch_physical_layer_category_ext8 = new IeHSDSCH_physical_layer_category_ext8();
				pOptionalhsdsch_physical_layer_category_ext8.Decode(frame, cursor, context);
				Optionalhsdsch_physical_layer_category_ext8 = pOptionalhsdsch_physical_layer_category_ext8;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				// Element OptionalsupportOf4x4MimoDualStreamRestriction 
				IeDummyIE pOptionalsupportOf4x4MimoDualStreamRestriction = new IeDummyIE();
				pOptionalsupportOf4x4MimoDualStreamRestriction.Decode(frame, cursor, context);
				OptionalsupportOf4x4MimoDualStreamRestriction = pOptionalsupportOf4x4MimoDualStreamRestriction;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				// Element OptionalsupportOfHS_DSCHSecondDRXOperation 
				IeDummyIE pOptionalsupportOfHS_DSCHSecondDRXOperation = new IeDummyIE();
				pOptionalsupportOfHS_DSCHSecondDRXOperation.Decode(frame, cursor, context);
				OptionalsupportOfHS_DSCHSecondDRXOperation = pOptionalsupportOfHS_DSCHSecondDRXOperation;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				// Element OptionalsupportOfNodeBTrigHS_DPCCHTransmission 
				IeDummyIE pOptionalsupportOfNodeBTrigHS_DPCCHTransmission = new IeDummyIE();
				pOptionalsupportOfNodeBTrigHS_DPCCHTransmission.Decode(frame, cursor, context);
				OptionalsupportOfNodeBTrigHS_DPCCHTransmission = pOptionalsupportOfNodeBTrigHS_DPCCHTransmission;
			}
		}
	}
}
