namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePdcpUlStatisticsSubPacket
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpUlStatisticsSubPacket ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalUnhandledVersion!=null) {
                formatData.BeginIE("UNHANDLED_VERSION_PDCP_STAT", SharedUtility.IeDummyIE.GetValueText(ie.OptionalUnhandledVersion));
                SharedUtility.IeDummyIE.FormatIE(ie.OptionalUnhandledVersion, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("NUMBER_OF_RADIO_BEARERS", ie.NumberOfRadioBearers);
            formatData.AddField("TOTAL_NUMBER_OF_PDCP_UL_ERRORS_REPORTED", ie.TotalNumberOfPdcpUlErrorsReported);
            string indexString = string.Empty;
            if ((ie.RadioBearers!=null)) {
                formatData.BeginArray("RADIO_BEARERS", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IePdcpUlStatisticsSubPacketElement arrayItem in ie.RadioBearers) {
                    formatData.BeginArrayItem(indexString);
                    IePdcpUlStatisticsSubPacketElement.FormatIE(arrayItem, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        /// <summary>Gets the value text of the IePdcpUlStatisticsSubPacket</summary>
        /// <param name="Ie">This IePdcpUlStatisticsSubPacket</param>
        /// <returns>The string representing the IePdcpUlStatisticsSubPacket</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpUlStatisticsSubPacket ie)
        {
            return string.Empty;
        }
        
        /// <summary>Gets the name of the IePdcpUlStatisticsSubPacket</summary>
        /// <param name="Ie">This IePdcpUlStatisticsSubPacket</param>
        /// <returns>The name of this IePdcpUlStatisticsSubPacket</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpUlStatisticsSubPacket ie)
        {
            return "IePdcpUlStatisticsSubPacket";
        }
    }
}
