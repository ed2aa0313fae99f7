namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Text;

    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Text.SharedUtility.Tables;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_PTMActivationTime_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_PTMActivationTime_r6 ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_PTMActivationTime_r6 ie)
        {
            string valueText = string.Empty;
            valueText = string.Format("{0}", ie.MBMS_PTMActivationTime_r6);
            return valueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_PTMActivationTime_r6 ie)
        {
            return "MBMS_PTMActivationTime_r6";
        }
    }
}
