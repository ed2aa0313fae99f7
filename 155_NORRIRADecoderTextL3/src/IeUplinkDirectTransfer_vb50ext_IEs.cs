namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUplinkDirectTransfer_vb50ext_IEs
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUplinkDirectTransfer_vb50ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalmeasuredResultsOnRACHEUTRAFreq != null)
            {
                formatData.BeginIE("measuredResultsOnRACHEUTRAFreq", IeMeasuredResultsOnRACH_EUTRAFreq.GetValueText(ie.OptionalmeasuredResultsOnRACHEUTRAFreq));
                IeMeasuredResultsOnRACH_EUTRAFreq.FormatIE(ie.OptionalmeasuredResultsOnRACHEUTRAFreq, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUplinkDirectTransfer_vb50ext_IEs ie)
        {
            string strValue = string.Empty;
            return strValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUplinkDirectTransfer_vb50ext_IEs ie)
        {
            return "UplinkDirectTransfer_vb50ext_IEs";
        }
    }
}
