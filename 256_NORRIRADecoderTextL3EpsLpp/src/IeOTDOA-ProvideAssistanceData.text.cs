using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeOTDOA_ProvideAssistanceData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_ProvideAssistanceData ie,
        FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalotdoa_ReferenceCellInfo != null)
            {
                formatData.BeginIE(StringDecryptor.Decrypt("\xC508\x0330\x5C03\x35CF\xEEE8\x5A37\x44F3\x88CC", 21356), IeOTDOA_ReferenceCellInfo.GetValueText(ie.Optionalotdoa_ReferenceCellInfo));
                IeOTDOA_ReferenceCellInfo.FormatIE(ie.Optionalotdoa_ReferenceCellInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalotdoa_NeighbourCellInfo != null)
            {
                formatData.BeginIE(StringDecryptor.Decrypt("\x230E\x09BF\x95E8\x0825\x9761\x4779\x0335\xF8BA\x372E\x11DF\x7233\x45A3\x238C\x6DA0\xFB3C\x728B\x5CF0\x6D37\x3330\x49C9\x71E4\xA802\x7213\x895C\x683E", 63204), IeOTDOA_NeighbourCellInfoList.GetValueText(ie.Optionalotdoa_NeighbourCellInfo));
                IeOTDOA_NeighbourCellInfoList.FormatIE(ie.Optionalotdoa_NeighbourCellInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalotdoa_Error != null)
            {
                formatData.BeginIE(StringDecryptor.Decrypt("\xE9D2\x8C6C\xF8C7\x1CAE\x81C4\x20B9\xA7FF\x2A54\x6C3E\x6EC7\xE351\x8D1D\x3EBB\xA66E\x523A\x6DF1\x98BA\xF213\xDEB3\x3B9D\x63AD\x9543\x6F58\x0EEA\x7707\x179E\x1B1B\x6F55\x6B47\x662E\x0E76\x8D43\x2758\x94EA\x65C9\x71F5\xD619\xA437\x5ED5\x9C07\xF755\x4307\x8C1A\xC9BD\x446C\x57E1\x1692\xD0E2\x073D\x5E43", 8078), IeOTDOA_Error.GetValueText(ie.Optionalotdoa_Error));
                IeOTDOA_Error.FormatIE(ie.Optionalotdoa_Error, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_ProvideAssistanceData ie)
        {
			return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_ProvideAssistanceData ie)
        {
            return StringDecryptor.Decrypt("\x0DB8\x17A3\x6512\x7FC0\x9C23\x3689\x492C\x0A67\x404F\x9025\x812C\xDD1B\xA330\x83B9\x5B32\x9989\x4D61\x4B5A\xF685", 23457);
        }
    }
}
