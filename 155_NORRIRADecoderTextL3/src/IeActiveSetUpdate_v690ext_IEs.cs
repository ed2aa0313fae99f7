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
    public static class IeActiveSetUpdate_v690ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_v690ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalprimary_plmn_Identity != null) {
                    formatData.BeginIE("primary-plmn-Identity", IePLMN_Identity.GetValueText(ie.Optionalprimary_plmn_Identity));
                    IePLMN_Identity.FormatIE(ie.Optionalprimary_plmn_Identity, formatData, context);
                    formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_v690ext_IEs ie)

        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_v690ext_IEs ie)
        {
            return "ActiveSetUpdate_v690ext_IEs";
        }
    }
}
