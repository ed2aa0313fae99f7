#pragma warning disable 162, 219, 414

using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultiModeRAT_Capability_vae0ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultiModeRAT_Capability_vae0ext ie, FormatData formatData, TextDecoderContext context)
        {
			if(ie.OptionaleutraSupportOfMFBI != null)
			{
				// Format NULL type 'eutraSupportOfMFBI'
				formatData.BeginIE("eutraSupportOfMFBI: true", IeDummyIE.GetValueText(ie.OptionaleutraSupportOfMFBI)); IeDummyIE.FormatIE(ie.OptionaleutraSupportOfMFBI, formatData, context); formatData.EndIE();
			} 
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultiModeRAT_Capability_vae0ext ie)
        {
			String textValue = System.String.Empty;
            // Return a String with interesting value-information from the IE instance ie {
			return textValue;
        }
        
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeMultiModeRAT_Capability_vae0ext ie)
        {
            return "MultiModeRAT_Capability_vae0ext";
        }
    }
        
}
