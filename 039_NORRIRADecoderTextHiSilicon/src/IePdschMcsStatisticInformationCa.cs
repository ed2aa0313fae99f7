namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePdschMcsStatisticInformationCa
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IePdschMcsStatisticInformationCa ie, FormatData formatData, TextDecoderContext context)
        {
            string arrPosition = string.Empty;
            if ((ie.PdschMcsStatisticInfo != null))
            {
                formatData.BeginArray("PdschMcsStatisticInfo", string.Empty);
                foreach (NORRIRA.Decoder.Messages.HiSilicon.IePdschMcsStatisticInformationCa.PdschMcsStatisticInfoElement info in ie.PdschMcsStatisticInfo)
                {
                    formatData.BeginArrayItem(arrPosition);
                    string isCarrierValid = string.Empty;
                    isCarrierValid = string.Format("{0}", NORRIRA.Decoder.Text.HiSilicon.Tables.IsCarrierValidTable.Lookup(info.IsCarrierValid));
                    formatData.AddField("Is_Carrier_Valid", isCarrierValid);
                    formatData.AddField("CcIdx", info.CcIdx);
                    string cw0_Mcs = string.Empty;
                    if ((info.Cw0McsBufferArray != null))
                    {
                        formatData.BeginArray("Cw0_Mcs_Buffer_Array", string.Empty);
                        foreach (uint cw0McsElement in info.Cw0McsBufferArray)
                        {
                            cw0_Mcs = string.Format("{0}", cw0McsElement);
                            formatData.BeginArrayItem(cw0_Mcs);

                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }

                    string cw1_Mcs = string.Empty;
                    if ((info.Cw1McsBufferArray != null))
                    {
                        formatData.BeginArray("Cw1_Mcs_Buffer_Array", string.Empty);
                        foreach (uint cw1McsElement in info.Cw1McsBufferArray)
                        {
                            cw1_Mcs = string.Format("{0}", cw1McsElement);
                            formatData.BeginArrayItem(cw1_Mcs);

                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }

                    formatData.AddField("Cw0_QPSK_Total_Num", info.Cw0QpskTotalNum);
                    formatData.AddField("Cw1_QPSK_Total_Num", info.Cw1QpskTotalNum);
                    formatData.AddField("CW0_16QAM_Total_Num", info.Cw016QamTotalNum);
                    formatData.AddField("CW1_16QAM_Total_Num", info.Cw116QamTotalNum);
                    formatData.AddField("CW0_64QAM_Total_Num", info.Cw064QamTotalNum);
                    formatData.AddField("CW1_64QAM_Total_Num", info.Cw164QamTotalNum);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IePdschMcsStatisticInformationCa ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IePdschMcsStatisticInformationCa ie)
        {
            return "Pdsch_Mcs_Statistic_Information_CA";
        }
    }
}
