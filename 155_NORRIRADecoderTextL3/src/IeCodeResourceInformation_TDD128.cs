using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCodeResourceInformation_TDD128
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCodeResourceInformation_TDD128 ie, FormatData formatData, TextDecoderContext context)
        {
            string text1 = string.Empty;
            text1 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.HS_ChannelisationCode_LCRTable.Lookup(ie.start_code));
            formatData.AddField("start-code", text1);
            string text2 = string.Empty;
            text2 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.HS_ChannelisationCode_LCRTable.Lookup(ie.stop_code));
            formatData.AddField("stop-code", text2);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCodeResourceInformation_TDD128 ie)
        {
            string returnValue = string.Empty;
            return returnValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCodeResourceInformation_TDD128 ie)
        {
            string returnValue = "CodeResourceInformation_TDD128";
            return returnValue;        
        }
    }
}
