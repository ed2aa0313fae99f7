namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommStatusSnapshotContents
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommStatusSnapshotContents ie,
                                    FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ESN", ie.ESN);
            formatData.AddField("IMSI_S1", ie.IMSI_S1);
            formatData.AddField("IMSI_S2", ie.IMSI_S2);
            formatData.AddField("IMSI_S", ie.IMSI_S);
            formatData.AddField("IMSI_11_12", ie.IMSI_11_12);
            formatData.AddField("GALSAREN", ie.GALSAREN);
            formatData.AddField("IMSI_ADDR", ie.IMSI_ADDR);
            formatData.AddField("SID", ie.SID);
            formatData.AddField("NID", ie.NID);
            formatData.AddField("P_REV", ie.P_REV);
            formatData.AddField("P_REV_IN_USE", ie.P_REV_IN_USE);
            formatData.AddField("MOB_P_REV", ie.MOB_P_REV);
            formatData.AddField("BAND_CLASS", "{0}-{1}", ie.BAND_CLASS, BandClassTable.Lookup(ie.BAND_CLASS));
            formatData.AddField("FREQUENCY", ie.FREQUENCY);
            formatData.AddField("OPERATION_MODE", "{0}-{1}", ie.OPERATION_MODE,
                                OperationModeTableTable.Lookup(ie.OPERATION_MODE));
            formatData.AddField("STATE", "{0}-{1}", ie.STATE, MC_STATETable.Lookup(ie.STATE));
            string str;
            switch (ie.STATE)
            {
                case 1:
                    str = string.Format("{0}-{1}", ie.SUB_STATE, MC_SUBSTATE_1Table.Lookup(ie.SUB_STATE));
                    break;
                case 2:
                    str = string.Format("{0}-{1}", ie.SUB_STATE, MC_SUBSTATE_2Table.Lookup(ie.SUB_STATE));
                    break;
                case 3:
                    str = string.Format("{0}-{1}", ie.SUB_STATE, MC_SUBSTATE_3Table.Lookup(ie.SUB_STATE));
                    break;
                case 4:
                    str = string.Format("{0}-{1}", ie.SUB_STATE, MC_SUBSTATE_4Table.Lookup(ie.SUB_STATE));
                    break;
                default:
                    str = string.Empty;
                    break;
            }
            formatData.AddField("SUB_STATE", str);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommStatusSnapshotContents ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommStatusSnapshotContents ie)
        {
            return "QualcommStatusSnapshotContents";
        }
    }
}
