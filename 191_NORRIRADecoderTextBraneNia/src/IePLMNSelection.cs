namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePLMNSelection
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePLMNSelection ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("selection", string.Format("{0} ({1})", ie.selection, Tables.PLMNSelectionModeTypeTable.Lookup(ie.selection)));
            formatData.BeginIE(IePlmnIdentity.GetName(ie.plmn), IePlmnIdentity.GetValueText(ie.plmn));
            IePlmnIdentity.FormatIE(ie.plmn, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePLMNSelection ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePLMNSelection ie)
        {
            return "PLMNSelection";
        }
    }
}
