namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfo3_SI2QuaterIndicator
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfo3_SI2QuaterIndicator ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SI2 Quater Position", string.Format("({0}) {1}", ie.siq, NORRIRA.Decoder.Text.L3.Tables.SI2QPositionTableTable.Lookup(ie.siq)));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfo3_SI2QuaterIndicator ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfo3_SI2QuaterIndicator ie)
        {
            return "SI2QInd";
        }
    }
}
