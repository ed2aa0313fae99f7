namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCP_UserData
    {
        public static void FormatIE(this Messages.L3.IeCP_UserData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("length", ie.length);
            formatData.BeginIE("RPDU", IeRP_Message.GetValueText(ie.RPDU));
            ie.RPDU.FormatIE(formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Messages.L3.IeCP_UserData ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeCP_UserData ie)
        {
            return "CP-User data";
        }
    }
}
