using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.Text;
    using System.CodeDom.Compiler;

    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeSBAS_IDs
    {
        ///<summary>
		///Extension method to format an IE
		///</summary>
		///<param name="ie">Target IE</param>
        ///<param name="formatData">Format data for logging of this IE</param>
        ///<param name="context">Decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeSBAS_IDs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalsbas_IDs_waas != null)
            {
                formatData.AddField("-waas", ie.Optionalsbas_IDs_waas);
            }
            if (ie.Optionalsbas_IDs_egnos != null)
            {
                formatData.AddField("-egnos", ie.Optionalsbas_IDs_egnos);
            }
            if (ie.Optionalsbas_IDs_msas != null)
            {
                formatData.AddField("-msas", ie.Optionalsbas_IDs_msas);
            }
            if (ie.Optionalsbas_IDs_gagan != null)
            {
                formatData.AddField("-gagan", ie.Optionalsbas_IDs_gagan);
            }
            if (ie.Optionalsbas_IDs_NoName4 != null)
            {
                formatData.AddField("-NoName4", ie.Optionalsbas_IDs_NoName4);
            }
            if (ie.Optionalsbas_IDs_NoName5 != null)
            {
                formatData.AddField("-NoName5", ie.Optionalsbas_IDs_NoName5);
            }
            if (ie.Optionalsbas_IDs_NoName6 != null)
            {
                formatData.AddField("-NoName6", ie.Optionalsbas_IDs_NoName6);
            }
            if (ie.Optionalsbas_IDs_NoName7 != null)
            {
                formatData.AddField("-NoName7", ie.Optionalsbas_IDs_NoName7);
            }
            if (ie.OptionalExtension != null)
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeSBAS_IDs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeSBAS_IDs ie)
        {
            return "IE-SBAS-IDs";
        }


        
    
    }
}
