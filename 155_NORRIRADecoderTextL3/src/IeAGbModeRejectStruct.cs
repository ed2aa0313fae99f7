namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAGbModeRejectStruct
    {
        #region Static Public Methods

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAGbModeRejectStruct ie, FormatData formatData, TextDecoderContext context)
        {
            string strBuf = string.Empty;
            if (ie.OptionalPfiList != null)
            {
                formatData.BeginArray("TBF Requests for these PFIs are Rejected", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IePfi IeItem in ie.OptionalPfiList)
                {
                    formatData.BeginArrayItem(strBuf);
                    formatData.BeginIE(IePfi.GetName(IeItem), IePfi.GetValueText(IeItem));
                    IePfi.FormatIE(IeItem, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAGbModeRejectStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAGbModeRejectStruct ie)
        {
            return "A/Gb Mode Reject Struct";
        }

        #endregion
    }
}
