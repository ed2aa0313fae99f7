namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInitialDirectTransfer_v3a0ext
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeInitialDirectTransfer_v3a0ext ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (ie.Optionalstart_Value != null)
            {
                formatData.BeginIE("start-Value", IeSTART_Value.GetValueText(ie.Optionalstart_Value));
                IeSTART_Value.FormatIE(ie.Optionalstart_Value, formatData, context);

                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInitialDirectTransfer_v3a0ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInitialDirectTransfer_v3a0ext ie)
        {
            return "InitialDirectTransfer_v3a0ext";
        }


    }
}
