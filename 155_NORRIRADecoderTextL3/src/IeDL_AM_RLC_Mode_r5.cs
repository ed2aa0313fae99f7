namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_AM_RLC_Mode_r5
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeDL_AM_RLC_Mode_r5 ie, FormatData formatData, TextDecoderContext context)
        {
            // dl-RLC-PDU-size : DL-AM-RLC-Mode-r5.dl-RLC-PDU-size
            formatData.BeginIE("dl-RLC-PDU-size", global::NORRIRA.Decoder.Text.L3.IeOctetModeRLC_SizeInfoType1.GetValueText(ie.dl_RLC_PDU_size));
            global::NORRIRA.Decoder.Text.L3.IeOctetModeRLC_SizeInfoType1.FormatIE(ie.dl_RLC_PDU_size, formatData, context);
            formatData.EndIE();

            // inSequenceDelivery : DL-AM-RLC-Mode-r5.inSequenceDelivery
            {
                string v108 = string.Empty;
                if (ie.inSequenceDelivery == 0)
                {
                    v108 = "False";
                }
                else
                {
                    v108 = "True";
                }
                formatData.AddField("inSequenceDelivery", v108);
            }

            // receivingWindowSize : DL-AM-RLC-Mode-r5.receivingWindowSize
            {
                string v109 = string.Empty;
                v109 = string.Format("{0}", global::NORRIRA.Decoder.Text.L3.Tables.ReceivingWindowSizeTable.Lookup(ie.receivingWindowSize));
                formatData.AddField("receivingWindowSize", v109);
            }

            // dl-RLC-StatusInfo : DL-AM-RLC-Mode-r5.dl-RLC-StatusInfo
            formatData.BeginIE("dl-RLC-StatusInfo", global::NORRIRA.Decoder.Text.L3.IeDL_RLC_StatusInfo.GetValueText(ie.dl_RLC_StatusInfo));
            global::NORRIRA.Decoder.Text.L3.IeDL_RLC_StatusInfo.FormatIE(ie.dl_RLC_StatusInfo, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeDL_AM_RLC_Mode_r5 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeDL_AM_RLC_Mode_r5 ie)
        {
            return "DL_AM_RLC_Mode_r5";
        }
    }
}
