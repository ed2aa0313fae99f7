namespace NORRIRA.Decoder.Text.HiSilicon
{
    #region NameSpace
    #region SystemNameSpace

    using System.CodeDom.Compiler;

    #endregion

    #region ProjectNameSpace

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;

    #endregion
    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAfcReportInformationCa
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.HiSilicon.IeAfcReportInformationCa ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            string empty = string.Empty;
            if (ie.AfcReportInfo == null)
                return;
            formatData.BeginArray("AfcReportInfo", (object)string.Empty);
            foreach (NORRIRA.Decoder.Messages.HiSilicon.IeAfcReportInformationCa.AfcReportInfoElement current in ie.AfcReportInfo)
            {
                formatData.BeginArrayItem(empty);
                string str = string.Empty;
                str = string.Format("{0}", (object)Tables.IsCarrierValidTable.Lookup(current.IsCarrierValid));
                formatData.AddField("IsCarrierValid", str);
                formatData.AddField("CcIdx", (object)current.CcIdx);
                formatData.AddField("Sfn", (object)current.Sfn);
                formatData.AddField("SubFn", (object)current.SubFn);
                formatData.AddField("Period", (object)current.Period);
                formatData.AddField("CurFoAdj", (object)current.CurFoAdj);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }

        // IE without value

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeAfcReportInformationCa ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeAfcReportInformationCa ie) => "AfcReportInfo";
    }
}
