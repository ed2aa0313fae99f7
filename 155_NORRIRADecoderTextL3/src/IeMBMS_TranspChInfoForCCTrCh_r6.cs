using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_TranspChInfoForCCTrCh_r6 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_TranspChInfoForCCTrCh_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("commonCCTrChIdentity", Text.L3.IeMBMS_CommonCCTrChIdentity.GetValueText(ie.commonCCTrChIdentity));
            Text.L3.IeMBMS_CommonCCTrChIdentity.FormatIE(ie.commonCCTrChIdentity, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("transportFormatCombinationSet", Text.L3.IeTFCS.GetValueText(ie.transportFormatCombinationSet));
            Text.L3.IeTFCS.FormatIE(ie.transportFormatCombinationSet, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_TranspChInfoForCCTrCh_r6 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_TranspChInfoForCCTrCh_r6 ie)
        {

            return "MBMS_TranspChInfoForCCTrCh_r6";
        }
    }
}
