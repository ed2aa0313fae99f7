namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRP_UserData
    {
        public static void FormatIE(this Messages.L3.IeRP_UserData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("length", ie.length);
            if (ie.OptionalTPDU != null)
            {
                formatData.BeginIE(IeTP_Message.GetName(ie.OptionalTPDU), IeTP_Message.GetValueText(ie.OptionalTPDU));
                ie.OptionalTPDU.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IeRP_UserData ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeRP_UserData ie)
        {
            return "RP-User data";
        }
    }
}
