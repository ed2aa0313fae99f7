namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePSMState
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePSMState ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("PSM State", string.Format("{0} ({1})", ie.psmState, Tables.PSMStateTypeTable.Lookup(ie.psmState)));
            formatData.BeginIE(IePMMState.GetName(ie.pmmState), IePMMState.GetValueText(ie.pmmState));
            IePMMState.FormatIE(ie.pmmState, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePSMState ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePSMState ie)
        {
            return "PSM State";
        }
    }
}
