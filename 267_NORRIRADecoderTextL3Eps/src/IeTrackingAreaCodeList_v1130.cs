using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

// File generated from EMPSL sources. Do not edit.
namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTrackingAreaCodeList_v1130
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaCodeList_v1130 ie, FormatData formatData, TextDecoderContext context)
        {
            string varIndexAsString = string.Empty;
            if ((ie._sequence_1 != null))
            {
                formatData.BeginArray("Tracking Area Code List v1130", string.Empty);
                {
                    var _localCollection = ie._sequence_1;
                    foreach (NORRIRA.Decoder.Messages.L3Eps.IePLMN_Identity item in _localCollection)
                    {
                        formatData.BeginArrayItem(varIndexAsString);
                        IePLMN_Identity.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }
                    
                }
                formatData.EndArray();
            }
            
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaCodeList_v1130 ie)
        {
            string varRetVal = string.Empty;
            return varRetVal;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaCodeList_v1130 ie)
        {
            return nameof(IeTrackingAreaCodeList_v1130);
        }
    }
}
