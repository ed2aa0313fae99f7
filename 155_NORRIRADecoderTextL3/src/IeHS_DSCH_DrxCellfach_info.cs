namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_DSCH_DrxCellfach_info
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_DSCH_DrxCellfach_info ie, FormatData formatData, TextDecoderContext context)
        {
            string t_321Text = string.Empty;
            t_321Text = string.Format(@"{0}", T_321Table.Lookup(ie.t_321));
            formatData.AddField("t-321", t_321Text);
            string hs_dsch_DrxCycleFachText = string.Empty;
            hs_dsch_DrxCycleFachText = string.Format(@"{0}", HS_DSCH_DrxCycleFachTable.Lookup(ie.hs_dsch_DrxCycleFach));
            formatData.AddField("hs-dsch-DrxCycleFach", hs_dsch_DrxCycleFachText);
            string hs_dsch_DrxBurstFachText = string.Empty;
            hs_dsch_DrxBurstFachText = string.Format(@"{0}", HS_DSCH_DrxBurstFachTable.Lookup(ie.hs_dsch_DrxBurstFach));
            formatData.AddField("hs-dsch-DrxBurstFach", hs_dsch_DrxBurstFachText);
            string drxInterruption_hs_dschText = string.Empty;
            if (ie.drxInterruption_hs_dsch == 0)
            {
                drxInterruption_hs_dschText = "False";
            }
            else
            {
                drxInterruption_hs_dschText = "True";
            }

            formatData.AddField("drxInterruption-hs-dsch", drxInterruption_hs_dschText);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_DSCH_DrxCellfach_info ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_DSCH_DrxCellfach_info ie)
        {
            return "HS_DSCH_DrxCellfach_info";
        }
    }
}
