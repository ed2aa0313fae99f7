namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePsHandoverToUTRANGERANIuModePayload
    {
        #region Static Public Methods

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePsHandoverToUTRANGERANIuModePayload ie, FormatData formatData, TextDecoderContext context)
        {
            string strBuf = string.Empty;
            if (ie.Payload != null)
            {
                formatData.BeginArray("Payload", string.Empty);
                foreach (byte t in ie.Payload)
                {
                    strBuf = $"{t}";
                    formatData.BeginArrayItem(strBuf);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePsHandoverToUTRANGERANIuModePayload ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePsHandoverToUTRANGERANIuModePayload ie)
        {
            return "PS Handover To UTRAN/GERAN Iu Mode Payload";
        }

        #endregion
    }
}
