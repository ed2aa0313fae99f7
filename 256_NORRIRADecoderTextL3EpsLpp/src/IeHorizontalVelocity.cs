namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHorizontalVelocity
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeHorizontalVelocity ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("bearing", ie.bearing);
            formatData.AddField("horizontalSpeed", ie.horizontalSpeed);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeHorizontalVelocity ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeHorizontalVelocity ie)
        {
            return "HorizontalVelocity";
        }
    }
}
