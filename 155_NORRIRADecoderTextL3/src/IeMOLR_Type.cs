namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.L3.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMOLR_Type
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMOLR_Type ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Type", string.Format("({0}) {1}", ie.MOLR_Type, MOLR_TypeTable.Lookup(ie.MOLR_Type)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMOLR_Type ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeMOLR_Type ie)
        {
			return "MOLR Type";
        }
    }
}
