namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDpchInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeDpchInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("TDS_SFN", ie.TdsSfn);
            formatData.AddField("DPCH_MidAmbleID", ie.DpchMidambleId);
            formatData.AddField("DPCH_Rscp", ie.DpchRscp);
            formatData.AddField("DPCH_TargetSir", ie.DpchTargetSir);
            formatData.AddField("DCH_SIR", ie.DchSir);
            formatData.AddField("TPC_Downlink", ie.TpcDownlink);
            formatData.AddField("TPC_Uplink", ie.TpcUplink);
            formatData.AddField("TPC_Step", ie.TpcStep);
            formatData.AddField("DPCH_TS_Count", ie.DpchTsCount);
            string arrPosition = string.Empty;
            if ((ie.DpchTs != null))
            {
                formatData.BeginArray("DPCH_TS", string.Empty);
                foreach (ushort val in ie.DpchTs)
                {
                    arrPosition = string.Format("{0}", val);
                    formatData.BeginArrayItem(arrPosition);

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            arrPosition = string.Empty;
            if ((ie.DpchTsSf != null))
            {
                formatData.BeginArray("DPCH_TS_SF", string.Empty);
                foreach (ushort val in ie.DpchTsSf)
                {
                    arrPosition = string.Format("{0}", val);
                    formatData.BeginArrayItem(arrPosition);

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            arrPosition = string.Empty;
            if ((ie.DpchTsOvsf != null))
            {
                formatData.BeginArray("DPCH_TS_OVSF", string.Empty);
                foreach (ushort val in ie.DpchTsOvsf)
                {
                    arrPosition = string.Format("{0}", val);
                    formatData.BeginArrayItem(arrPosition);

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            arrPosition = string.Empty;
            if ((ie.OvsfIdTs != null))
            {
                formatData.BeginArray("OVSF_ID_TS", string.Empty);
                foreach (NORRIRA.Decoder.Messages.HiSilicon.IeDpchInformation.OvsfIdTsElement ovsfIdTsElementInfo in ie.OvsfIdTs)
                {
                    formatData.BeginArrayItem(arrPosition);
                    string ovsfIDsPos = string.Empty;
                    if ((ovsfIdTsElementInfo.OvsfIDs != null))
                    {
                        formatData.BeginArray("OVSF_IDs", string.Empty);
                        foreach (ushort iD in ovsfIdTsElementInfo.OvsfIDs)
                        {
                            ovsfIDsPos = string.Format("{0}", iD);
                            formatData.BeginArrayItem(ovsfIDsPos);

                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeDpchInformation ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeDpchInformation ie)
        {
            return "DPCH_Information";
        }
    }
}
