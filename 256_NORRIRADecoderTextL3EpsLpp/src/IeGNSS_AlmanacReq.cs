using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.Text;
    using System.CodeDom.Compiler;

    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeGNSS_AlmanacReq
    {
        ///<summary>
		///Extension method to format an IE
		///</summary>
		///<param name="ie">Target IE</param>
        ///<param name="formatData">Format data for logging of this IE</param>
        ///<param name="context">Decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AlmanacReq ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalmodelID != null)
            {
                formatData.AddField("modelID", ie.OptionalmodelID);
            }
            if (ie.OptionalExtension != null)
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AlmanacReq ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AlmanacReq ie)
        {
            return "IE-GNSS-AlmanacReq";
        }


        
    
    }
}
