namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAlgorithmSpecificInfo
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeAlgorithmSpecificInfo ie, FormatData formatData, TextDecoderContext context)
        {
            // AlgorithmSpecificInfo : AlgorithmSpecificInfo.AlgorithmSpecificInfo
            {
                string v144 = string.Empty;
                if (ie._choice_2 == 0)
                {
                    v144 = "rfc2507-Info";
                }
                else
                {
                    v144 = "ERROR Unknown choice";
                }
                formatData.AddField("AlgorithmSpecificInfo", v144);
            }

            #region OptionalSequence

            if (ie.Optionalrfc2507_Info != null)
            {
                // rfc2507-Info : AlgorithmSpecificInfo.rfc2507-Info
                formatData.BeginIE("rfc2507-Info", global::NORRIRA.Decoder.Text.L3.IeRFC2507_Info.GetValueText(ie.Optionalrfc2507_Info));
                global::NORRIRA.Decoder.Text.L3.IeRFC2507_Info.FormatIE(ie.Optionalrfc2507_Info, formatData, context);
                formatData.EndIE();
            }

            #endregion OptionalSequence
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeAlgorithmSpecificInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeAlgorithmSpecificInfo ie)
        {
            return "AlgorithmSpecificInfo";
        }
    }
}
