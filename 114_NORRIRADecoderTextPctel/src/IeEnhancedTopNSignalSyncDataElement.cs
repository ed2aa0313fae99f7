namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEnhancedTopNSignalSyncDataElement
    {
    
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalSyncDataElement ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalStatus != null)
            {
                formatData.BeginIE(ie.OptionalStatus.GetName(), string.Format("Status {0}", NORRIRA.Decoder.Text.Pctel.Tables.StatusCodesTableTable.Lookup((uint)ie.OptionalStatus.Value)));
                ie.OptionalStatus.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalDataBlocks != null)
            {
                formatData.BeginIE(ie.OptionalDataBlocks.GetName(), ie.OptionalDataBlocks.GetValueText());
                ie.OptionalDataBlocks.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalSyncDataElement ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalSyncDataElement ie)
        {
            return "Enhanced TopN Signal Sync Data Element";
        }
    }
    
}
