using System.Text;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEpuchControlInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeEpuchControlInfo ie, FormatData formatData, TextDecoderContext context)
        {
            // E_RNTI -> ERnti
            formatData.AddField("ERnti", ie.ERnti);
            // HARQ_Info -> HarqInfo
            formatData.AddField("HarqInfo", ie.HarqInfo);
            // N_EHICH -> NEhich
            formatData.AddField("NEhich", ie.NEhich);
            // T_RUCCH -> TRucch
            formatData.AddField("TRucch", ie.TRucch);
            // NumTS -> NumTs
            formatData.AddField("NumTs", ie.NumTs);

            if (ie.TsId != null)
            {
                // TS_ID -> TsId
                formatData.BeginArray("TsId", string.Empty);
                foreach (ushort item in ie.TsId)
                {
                    string itemFormatted = string.Format("{0}", item);
                    formatData.BeginArrayItem(itemFormatted);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            if (ie.BcInfo != null)
            {
                // BCInfo -> BcInfo
                formatData.BeginArray("BcInfo", string.Empty);
                foreach (var item in ie.BcInfo)
                {
                    formatData.BeginArrayItem("");
                    formatData.BeginIE(IeBcInfo.GetName(item), IeBcInfo.GetValueText(item));
                    IeBcInfo.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            // NonSchedN_EHICH -> NonSchedNehich
            formatData.AddField("NonSchedNehich", ie.NonSchedNehich);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeEpuchControlInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeEpuchControlInfo ie)
        {
            return "EPUCH Control Information";
        }
    }
}
