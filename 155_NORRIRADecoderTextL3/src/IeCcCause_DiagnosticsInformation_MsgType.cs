namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCcCause_DiagnosticsInformation_MsgType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCcCause_DiagnosticsInformation_MsgType ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Message Type", string.Format("({0}) {1}", ie.messageType, Tables.CcMessageTypeTable.Lookup(ie.messageType)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCcCause_DiagnosticsInformation_MsgType ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCcCause_DiagnosticsInformation_MsgType ie)
        {
            return "CcCause_DiagnosticsInformation_MsgType";
        }
    }
}
