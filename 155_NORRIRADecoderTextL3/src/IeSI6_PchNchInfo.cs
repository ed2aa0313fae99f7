namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSI6_PchNchInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSI6_PchNchInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Paging channel restructuring", string.Format("({0}) {1}", ie.pchRestructuring, NORRIRA.Decoder.Text.L3.Tables.pchRestructuringTable.Lookup(ie.pchRestructuring)));
            formatData.AddField("NLN(SACCH)", string.Format("({0}) {1}", ie.nlnSacch, NORRIRA.Decoder.Text.L3.Tables.nln_tableTable.Lookup(ie.nlnSacch)));
            if ((ie.OptionalPRIO != null))
            {
                formatData.AddField("Call priority", string.Format("({0}) {1}", ie.OptionalPRIO.callPriority, NORRIRA.Decoder.Text.L3.Tables.CallPriorityTable.Lookup(ie.OptionalPRIO.callPriority)));
            }
            formatData.AddField("NLN status", ie.nlnStatus);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSI6_PchNchInfo ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSI6_PchNchInfo ie)
        {
            return "PCH and NCH information";
        }
    }
}
