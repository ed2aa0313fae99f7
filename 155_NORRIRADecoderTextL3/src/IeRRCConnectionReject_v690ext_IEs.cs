namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionReject_v690ext_IEs
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionReject_v690ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalredirectionInfo_v690ext != null)
            {
                formatData.BeginIE("redirectionInfo-v690ext", IeGSM_TargetCellInfoList.GetValueText(ie.OptionalredirectionInfo_v690ext));
                IeGSM_TargetCellInfoList.FormatIE(ie.OptionalredirectionInfo_v690ext, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionReject_v690ext_IEs ie)
        {
            string strValue = string.Empty;
            return strValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionReject_v690ext_IEs ie)
        {
            return "RRCConnectionReject_v690ext_IEs";
        }
    }
}
