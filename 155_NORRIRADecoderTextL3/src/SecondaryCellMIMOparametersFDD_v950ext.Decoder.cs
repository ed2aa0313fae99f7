#pragma warning disable 162, 219, 414

using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSecondaryCellMIMOparametersFDD_v950ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSecondaryCellMIMOparametersFDD_v950ext ie, FormatData formatData, TextDecoderContext context)
        {
			if(ie.OptionalprecodingWeightSetRestriction != null)
			{
				// Format NULL type 'precodingWeightSetRestriction'
				formatData.BeginIE("precodingWeightSetRestriction: true", IeDummyIE.GetValueText(ie.OptionalprecodingWeightSetRestriction)); IeDummyIE.FormatIE(ie.OptionalprecodingWeightSetRestriction, formatData, context); formatData.EndIE();
			} 
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSecondaryCellMIMOparametersFDD_v950ext ie)
        {
			String textValue = System.String.Empty;
            // Return a String with interesting value-information from the IE instance ie {
			return textValue;
        }
        
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSecondaryCellMIMOparametersFDD_v950ext ie)
        {
            return "SecondaryCellMIMOparametersFDD_v950ext";
        }
    }
        
}
