using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.Text;
    using System.CodeDom.Compiler;

    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeEPDU_Name
    {
        ///<summary>
		///Extension method to format an IE
		///</summary>
		///<param name="ie">Target IE</param>
        ///<param name="formatData">Format data for logging of this IE</param>
        ///<param name="context">Decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEPDU_Name ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("EPDU-Name", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerVisibleString.GetValueText(ie.EPDU_Name));
            NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerVisibleString.FormatIE(ie.EPDU_Name, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEPDU_Name ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEPDU_Name ie)
        {
            return "IE-EPDU_Name";
        }


        
    
    }
}
