namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using Messages = NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_CHN_ASSIGN_PARAM
    {
        public static void FormatIE(this Messages.IeT_CHN_ASSIGN_PARAM ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalimmediateAssignParameters != null)
            {
                formatData.BeginIE("OptionalimmediateAssignParameters", IeT_IMMED_ASSIGN_PARAMS.GetValueText(ie.OptionalimmediateAssignParameters));
                IeT_IMMED_ASSIGN_PARAMS.FormatIE(ie.OptionalimmediateAssignParameters, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalchannelAssignParameters != null)
            {
                formatData.BeginIE("OptionalchannelAssignParameters", IeT_HO_CHN_ASSIGN_PARAMS.GetValueText(ie.OptionalchannelAssignParameters));
                IeT_HO_CHN_ASSIGN_PARAMS.FormatIE(ie.OptionalchannelAssignParameters, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.IeT_CHN_ASSIGN_PARAM ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeT_CHN_ASSIGN_PARAM ie)
        {
            return "IeT_CHN_ASSIGN_PARAM";
        }
    }
}
