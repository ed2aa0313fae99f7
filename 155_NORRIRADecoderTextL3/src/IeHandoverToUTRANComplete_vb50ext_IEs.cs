namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHandoverToUTRANComplete_vb50ext_IEs
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANComplete_vb50ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalconnEstFailInfoAvailable != null)
            {
                formatData.BeginIE("connEstFailInfoAvailable: true", Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalconnEstFailInfoAvailable));
                Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalconnEstFailInfoAvailable, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANComplete_vb50ext_IEs ie)
        {
            string strValue = string.Empty;
            return strValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANComplete_vb50ext_IEs ie)
        {
            return "HandoverToUTRANComplete_vb50ext_IEs";
        }
    }
}
