namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCcCause_DiagnosticsInformation_Note6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCcCause_DiagnosticsInformation_Note6 ie, FormatData formatData, TextDecoderContext context)
        {
            string valueText = string.Empty;
            if (ie.IEIs != null)
            {
                formatData.BeginArray("IEIs", string.Empty);
                foreach (byte b in ie.IEIs)
                {
                    valueText = string.Format("{0} ({0:X2} hex)", b);
                    formatData.BeginArrayItem(valueText);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCcCause_DiagnosticsInformation_Note6 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCcCause_DiagnosticsInformation_Note6 ie)
        {
            return "CcCause_DiagnosticsInformation_Note6";
        }
    }
}
