namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Framework.Text;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIuModeRejectStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIuModeRejectStruct ie, FormatData formatData, TextDecoderContext context)
        {
            string fieldValue;
            
            // ext
            formatData.BeginIE(IeG_RNTI_extension.GetName(ie.ext), IeG_RNTI_extension.GetValueText(ie.ext));
            IeG_RNTI_extension.FormatIE(ie.ext, formatData, context);
            formatData.EndIE();
            // OptionalallTbfRequestsRejected
            if (ie.OptionalallTbfRequestsRejected != null)
            {
                formatData.BeginIE("All TBF Setup Requests are Rejected", IeDummyIE.GetValueText(ie.OptionalallTbfRequestsRejected));
                IeDummyIE.FormatIE(ie.OptionalallTbfRequestsRejected, formatData, context);
                formatData.EndIE();
            }
            // OptionalRbIds
            if (ie.OptionalRbIds != null)
            {
                formatData.BeginArray("TBF Requests for these RB IDs are Rejected", string.Empty);
                foreach (var anonRB_ID in ie.OptionalRbIds)
                {
                    fieldValue = string.Format("RB ID {0}", anonRB_ID);
                    formatData.BeginArrayItem(fieldValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIuModeRejectStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIuModeRejectStruct ie)
        {
            return "IuModeRejectStruct";
        }
	}
}
