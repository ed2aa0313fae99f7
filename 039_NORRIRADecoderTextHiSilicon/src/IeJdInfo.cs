namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeJdInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeJdInfo ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("TsId", ie.TsId);
            formatData.AddField("Freq", ie.Freq);
            formatData.AddField("PhysicalType", ie.PhysicalType);
            formatData.AddField("CodeNum", ie.CodeNum);

            string arrayItemValueText = string.Empty;
            if (ie.Code != null)
            {
                formatData.BeginArray("Code", string.Empty);
                foreach (var item in ie.Code)
                {
                    arrayItemValueText = string.Format("{0}", item);
                    formatData.BeginArrayItem(arrayItemValueText);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            formatData.AddField("Sf", ie.Sf);
            formatData.AddField("MidambleConfiguration", ie.MidambleConfiguration);
            formatData.AddField("MidambleShift", ie.MidambleShift);

            string tempValue = string.Empty;
            tempValue = string.Format("{0}", ie.MidambleAllocationMode);
            formatData.AddField("MidambleAllocationMode", tempValue);

            formatData.AddField("ModulationMode", ie.ModulationMode);
            formatData.AddField("CellId", ie.CellId);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeJdInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeJdInfo ie)
        {
            return "HiSilicon Jd Info";
        }
    }
}
