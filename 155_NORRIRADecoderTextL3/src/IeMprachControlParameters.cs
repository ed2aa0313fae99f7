namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;


    /// <summary>
    /// MPRACH Control Parameters
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMprachControlParameters
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMprachControlParameters ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalaccContrClass != null)
            {
                formatData.BeginIE("ACC_CONTR_CLASS", IeRACHControlParameters_AccessControlClasses.GetValueText(ie.OptionalaccContrClass));
                ie.OptionalaccContrClass.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalMAX_RE_TR != null)
            {
                formatData.AddField("MAX_RETRANS", string.Format("({0}) {1}", ie.OptionalMAX_RE_TR.MAX_RETRANS, Tables.MaxRetransTable.Lookup(ie.OptionalMAX_RE_TR.MAX_RETRANS)));
            }
            formatData.AddField("S", string.Format("({0}) {1}", ie.S, Tables.PrachControlParameters_STable.Lookup(ie.S)));
            if (ie.OptionalTX_INT != null)
            {
                formatData.AddField("TX_INT", string.Format("({0}) {1}", ie.OptionalTX_INT.TX_INT, Tables.TxIntTable.Lookup(ie.OptionalTX_INT.TX_INT)));
            }
            if (ie.OptionalPERS_LVL != null)
            {
                formatData.AddField("PERSISTENCE_LEVEL", string.Format("({0}) {1}", ie.OptionalPERS_LVL.PERSISTENCE_LEVEL, Tables.PersistenceLevelTable.Lookup(ie.OptionalPERS_LVL.PERSISTENCE_LEVEL)));
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMprachControlParameters ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMprachControlParameters ie)
        {
            return "MPRACH Control Parameters";
        }
    }
}
