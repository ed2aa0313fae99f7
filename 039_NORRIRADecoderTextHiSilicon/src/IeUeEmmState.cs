namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUeEmmState
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeUeEmmState ie, FormatData formatData, TextDecoderContext context)
        {
            string emmStateStr = string.Empty;
            
            emmStateStr = string.Format("{0}", LteNasEmmStateTable.Lookup(ie.EmmState));
            formatData.AddField("EMM State", emmStateStr);
            string emmSubStateStr = string.Empty;
            emmSubStateStr = string.Format("{0}", EmmSubstateTable.Lookup(ie.EmmSubstate));
            formatData.AddField("EMM Sub State", emmSubStateStr);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeUeEmmState ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeUeEmmState ie)
        {
            return "UE EMM State";
        }
    }
}
