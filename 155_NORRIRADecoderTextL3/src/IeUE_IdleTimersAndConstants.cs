namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_IdleTimersAndConstants
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_IdleTimersAndConstants ie, FormatData formatData, TextDecoderContext context)
        {
            string t_300Expr = string.Empty;
            // Render primitive type using lookup tables if applicable.
            t_300Expr=string.Empty;
            t_300Expr = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.T_300Table.Lookup(ie.t_300));
            formatData.AddField("t-300", t_300Expr);
            // Start sequence IE representation
            formatData.BeginIE("n-300", IeN_300.GetValueText(ie.n_300));
            IeN_300.FormatIE(ie.n_300, formatData, context);
            formatData.EndIE();
            // Start sequence IE representation
            formatData.BeginIE("t-312", IeT_312.GetValueText(ie.t_312));
            IeT_312.FormatIE(ie.t_312, formatData, context);
            formatData.EndIE();
            string n_312Expr = string.Empty;
            // Render primitive type using lookup tables if applicable.
            n_312Expr=string.Empty;
            n_312Expr = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.N_312Table.Lookup(ie.n_312));
            formatData.AddField("n-312", n_312Expr);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_IdleTimersAndConstants ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_IdleTimersAndConstants ie)
        {
            return "UE_IdleTimersAndConstants";
        }
    }
}
