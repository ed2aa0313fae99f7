#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System = global::System;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_ModifiedService_v770ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_ModifiedService_v770ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
    if (ie.OptionalmbsfnClusterFrequency != null)
    {
        formatData.BeginIE("mbsfnClusterFrequency", NORRIRA.Decoder.Text.L3.IeMBSFN_ClusterFrequency_r7.GetValueText(ie.OptionalmbsfnClusterFrequency));
        NORRIRA.Decoder.Text.L3.IeMBSFN_ClusterFrequency_r7.FormatIE(ie.OptionalmbsfnClusterFrequency, formatData, context);
        formatData.EndIE();
    }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_ModifiedService_v770ext ie)
        {
    string text = System.String.Empty;
    return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_ModifiedService_v770ext ie)
        {
            return "MBMS_ModifiedService_v770ext";
        }
    }
}
#pragma warning restore 1591
