using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_TranspChInfoForTrCh_r6 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_TranspChInfoForTrCh_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("commonTrChIdentity", Text.L3.IeMBMS_CommonTrChIdentity.GetValueText(ie.commonTrChIdentity));
            Text.L3.IeMBMS_CommonTrChIdentity.FormatIE(ie.commonTrChIdentity, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("transportFormatSet", Text.L3.IeTransportFormatSet.GetValueText(ie.transportFormatSet));
            Text.L3.IeTransportFormatSet.FormatIE(ie.transportFormatSet, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_TranspChInfoForTrCh_r6 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_TranspChInfoForTrCh_r6 ie)
        {

            return "MBMS_TranspChInfoForTrCh_r6";
        }
    }
}
