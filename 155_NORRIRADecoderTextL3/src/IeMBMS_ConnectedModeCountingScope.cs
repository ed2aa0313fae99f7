#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System = global::System;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_ConnectedModeCountingScope
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_ConnectedModeCountingScope ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
    string countingForUraPCH_text = System.String.Empty;
    if (ie.countingForUraPCH == 0)
    {
        countingForUraPCH_text = "False";
    }
    else
    {
        countingForUraPCH_text = "True";
    }

    formatData.AddField("countingForUraPCH", countingForUraPCH_text);

    string countingForCellPCH_text = System.String.Empty;
    if (ie.countingForCellPCH == 0)
    {
        countingForCellPCH_text = "False";
    }
    else
    {
        countingForCellPCH_text = "True";
    }

    formatData.AddField("countingForCellPCH", countingForCellPCH_text);

    string countingForCellFACH_text = System.String.Empty;
    if (ie.countingForCellFACH == 0)
    {
        countingForCellFACH_text = "False";
    }
    else
    {
        countingForCellFACH_text = "True";
    }

    formatData.AddField("countingForCellFACH", countingForCellFACH_text);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_ConnectedModeCountingScope ie)
        {
    string text = System.String.Empty;
    return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_ConnectedModeCountingScope ie)
        {
            return "MBMS_ConnectedModeCountingScope";
        }
    }
}
#pragma warning restore 1591
