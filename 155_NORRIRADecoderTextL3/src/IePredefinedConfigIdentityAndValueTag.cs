namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePredefinedConfigIdentityAndValueTag
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePredefinedConfigIdentityAndValueTag ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("predefinedConfigIdentity", IePredefinedConfigIdentity.GetValueText(ie.predefinedConfigIdentity));
            IePredefinedConfigIdentity.FormatIE(ie.predefinedConfigIdentity, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("predefinedConfigValueTag", IePredefinedConfigValueTag.GetValueText(ie.predefinedConfigValueTag));
            IePredefinedConfigValueTag.FormatIE(ie.predefinedConfigValueTag, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePredefinedConfigIdentityAndValueTag ie)
        {
            string strValue = string.Empty;
            return strValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePredefinedConfigIdentityAndValueTag ie)
        {
            return "PredefinedConfigIdentityAndValueTag";
        }
    }
}
