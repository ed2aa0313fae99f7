#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System = global::System;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemSpecificCapUpdateReqList_r5
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSystemSpecificCapUpdateReqList_r5 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
    string itemText = System.String.Empty;
    if (ie._sequence_1 != null)
    {
        formatData.BeginArray("SystemSpecificCapUpdateReqList-r5", string.Empty);
        foreach (NORRIRA.Decoder.Messages.L3.SystemSpecificCapUpdateReq_r5 val in ie._sequence_1)
        {
            itemText = System.String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.SystemSpecificCapUpdateReq_r5Table.Lookup(val));
            formatData.BeginArrayItem(itemText);
            formatData.EndArrayItem();
        }

        formatData.EndArray();
    }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSystemSpecificCapUpdateReqList_r5 ie)
        {
    string text = System.String.Empty;
    return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSystemSpecificCapUpdateReqList_r5 ie)
        {
            return "SystemSpecificCapUpdateReqList_r5";
        }
    }
}
#pragma warning restore 1591
