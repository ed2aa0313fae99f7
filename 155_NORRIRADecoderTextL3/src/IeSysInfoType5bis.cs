namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType5bis
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5bis ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("SysInfoType5", ie.containedType.GetValueText());
            ie.containedType.FormatIE(formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5bis ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5bis ie)
        {
            return "SysInfoType5bis";
        }
    }
}
