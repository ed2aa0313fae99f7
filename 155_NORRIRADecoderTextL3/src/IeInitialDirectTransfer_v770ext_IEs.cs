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
    public static class IeInitialDirectTransfer_v770ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInitialDirectTransfer_v770ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalcsCallType != null) {
                string csCallTypeName = string.Empty;
                if (ie.OptionalcsCallType.csCallType == 0) {
                    csCallTypeName = "speech";
                } else if (ie.OptionalcsCallType.csCallType == 1) {
                    csCallTypeName = "video";
                } else if (ie.OptionalcsCallType.csCallType == 2) {
                    csCallTypeName = "other";
                } else if (ie.OptionalcsCallType.csCallType == 3) {
                    csCallTypeName = "spare";
                } else {
                    csCallTypeName = "ERROR Unknown enum";
                }
                formatData.AddField("csCallType", csCallTypeName);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInitialDirectTransfer_v770ext_IEs ie)

        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInitialDirectTransfer_v770ext_IEs ie)
        {
            return "InitialDirectTransfer_v770ext_IEs";
        }
    }
}
