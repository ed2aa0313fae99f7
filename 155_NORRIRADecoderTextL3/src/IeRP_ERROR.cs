namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRP_ERROR
    {
        public static void FormatIE(this Messages.L3.IeRP_ERROR ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeRP_Cause.GetName(ie.cause), IeRP_Cause.GetValueText(ie.cause));
            ie.cause.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.OptionaluserData != null)
            {
                formatData.BeginIE(IeRP_UserData.GetName(ie.OptionaluserData), IeRP_UserData.GetValueText(ie.OptionaluserData));
                ie.OptionaluserData.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IeRP_ERROR ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeRP_ERROR ie)
        {
            return "RP-Error";
        }
    }
}
