namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using Messages.L3;
    using Framework.Text;
    
    /// <summary>
    /// Decoder for BackoffControlParams
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeBackoffControlParams
    {
        /// <summary>
        /// Formats the specified BackoffControlParams.
        /// </summary>
        /// <param name="ie">The BackoffControlParams.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE( this Messages.L3.IeBackoffControlParams ie, FormatData formatData, TextDecoderContext context)
        { 
            formatData.BeginIE("n-AP-RetransMax", IeN_AP_RetransMax.GetValueText(ie.n_AP_RetransMax));
            IeN_AP_RetransMax.FormatIE(ie.n_AP_RetransMax, formatData, context); 
            formatData.EndIE();
            formatData.BeginIE("n-AccessFails", IeN_AccessFails.GetValueText(ie.n_AccessFails));
            IeN_AccessFails.FormatIE(ie.n_AccessFails, formatData, context); 
            formatData.EndIE();
            formatData.BeginIE("nf-BO-NoAICH", IeNF_BO_NoAICH.GetValueText(ie.nf_BO_NoAICH));
            IeNF_BO_NoAICH.FormatIE(ie.nf_BO_NoAICH, formatData, context); 
            formatData.EndIE();
            formatData.BeginIE("ns-BO-Busy", IeNS_BO_Busy.GetValueText(ie.ns_BO_Busy));
            IeNS_BO_Busy.FormatIE(ie.ns_BO_Busy, formatData, context); 
            formatData.EndIE();
            formatData.BeginIE("nf-BO-AllBusy", IeNF_BO_AllBusy.GetValueText(ie.nf_BO_AllBusy));
            IeNF_BO_AllBusy.FormatIE(ie.nf_BO_AllBusy, formatData, context); 
            formatData.EndIE();
            formatData.BeginIE("nf-BO-Mismatch", IeNF_BO_Mismatch.GetValueText(ie.nf_BO_Mismatch));
            IeNF_BO_Mismatch.FormatIE(ie.nf_BO_Mismatch, formatData, context); 
            formatData.EndIE();
            string tcpchStr;
            tcpchStr = string.Empty;
            tcpchStr = string.Format("{0}", Text.L3.Tables.T_CPCHTable.Lookup(ie.t_CPCH));
            formatData.AddField("t-CPCH", tcpchStr);
        }
        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The BackoffControlParams.</param>
        /// <returns>The text describing the value of the provided BackoffControlParams</returns>
        public static string GetValueText( this Messages.L3.IeBackoffControlParams ie)
        {
            return string.Empty; 
        }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The BackoffControlParams.</param>
        /// <returns>The name of the provided BackoffControlParams</returns>
        public static string GetName( this Messages.L3.IeBackoffControlParams ie)
        {
            return "BackoffControlParams";
        }
    }
}
