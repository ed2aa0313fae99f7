// File: IeUTC_ModelSet3.cs
namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.Text;
    using System.CodeDom.Compiler;
    using ExtensionMethods = NORRIRA.Decoder.Text.L3EpsLpp.ExtensionMethods;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUTC_ModelSet3
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeUTC_ModelSet3 ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("nA", ie.nA);
            formatData.AddField("tauC", ie.tauC);
            if (ie.Optionalb1 != null) {
                formatData.AddField("Optionalb1", ie.Optionalb1);
            }
            if (ie.Optionalb2 != null) {
                formatData.AddField("Optionalb2", ie.Optionalb2);
            }
            if (ie.Optionalkp != null)
            {
                StringBuilder buf = new StringBuilder();
                if (ie.Optionalkp._BitStringArray_kp != null)
                {
                    foreach (byte element in ie.Optionalkp._BitStringArray_kp)
                    {
                        buf.Append(string.Format(" 0x{0:X2}", element));
                    }
                }
                string ieValue = buf.ToString();
                string itemValue = string.Empty;
                if (ie.Optionalkp._BitStringArray_kp != null) {
                    formatData.BeginArray("Optionalkp", ieValue);
                    foreach (byte element in ie.Optionalkp._BitStringArray_kp)
                    {
                        itemValue = string.Format(" 0x{0:X2}", element);
                        formatData.BeginArrayItem(itemValue);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.OptionalExtension != null) {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeUTC_ModelSet3 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeUTC_ModelSet3 ie)
        {
            return "UTC_ModelSet3";
        }
    }
}
