using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabBandFDDList6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDDList6 ie, FormatData formatData, TextDecoderContext context)
        {
            string text1 = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("UE-RadioAccessCapabBandFDDList6", text1);
                foreach(NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD6 ieitem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(text1);
                    NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapabBandFDD6.FormatIE(ieitem, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDDList6 ie)
        {
            string returnValue = string.Empty;
            return returnValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDDList6 ie)
        {
            string returnValue = "UE_RadioAccessCapabBandFDDList6";
            return returnValue;        
        }
    }
}
