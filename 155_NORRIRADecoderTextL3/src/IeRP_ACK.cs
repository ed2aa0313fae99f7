namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRP_ACK
    {
        public static void FormatIE(this Messages.L3.IeRP_ACK ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaluserData != null)
            {
                formatData.BeginIE(IeRP_UserData.GetName(ie.OptionaluserData), IeRP_UserData.GetValueText(ie.OptionaluserData));
                ie.OptionaluserData.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IeRP_ACK ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeRP_ACK ie)
        {
            return "RP-Ack";
        }
    }
}
