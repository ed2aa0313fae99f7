// NOTE: Generated code, do not edit
namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePagingType1_v590ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePagingType1_v590ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalpagingRecord2List != null)
            {
                formatData.BeginIE("pagingRecord2List", IePagingRecord2List_r5.GetValueText(ie.OptionalpagingRecord2List));
                IePagingRecord2List_r5.FormatIE(ie.OptionalpagingRecord2List, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePagingType1_v590ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePagingType1_v590ext_IEs ie)
        {
            string name = "PagingType1_v590ext_IEs";
            return name;
        }
    }
}
