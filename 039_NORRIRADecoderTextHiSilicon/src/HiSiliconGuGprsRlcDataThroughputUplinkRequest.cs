namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.IdentityRepository;

    #region MESSAGE_GU_GPRS_RLC_DATA_THROUGHPUT_UPLINK_REQUEST

    /// <summary>
    /// HiSilicon GPRS RLC Data Throughput Uplink Request Formatter
    /// </summary>
    [DisplayName("GPRS RLC Data Throughput Uplink Request")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)64544)]
    public static class HiSiliconGuGprsRlcDataThroughputUplinkRequest
    {
        /// <summary>
        /// Format HiSiliconGuGprsRlcDataThroughputUplinkRequest message
        /// </summary>
        /// <param name="message">HiSiliconGuGprsRlcDataThroughputUplinkRequest message</param>
        /// <param name="formatData">FormatData which keep information of format</param>
        /// <param name="context">Text decode context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGprsRlcDataThroughputUplinkRequest message, FormatData formatData,
                    TextDecoderContext context)
        {
           if (message.TryDecodeMessage())  
           {   
              MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(typeof(HiSiliconGprsRlcDprotPduActualField).Name, Assembly.GetExecutingAssembly());
              if (methodInfo != null)  
              {   
                 methodInfo.Invoke(null, new object[] { message, formatData, context });
              }
              string                            tempstr                                     = string.Empty;
              tempstr = string.Format("[{0}]", GuSwitchTable.Lookup(message.GuSwitch));
              formatData.AddField("gu_switch", tempstr);
              formatData.AddField("report_period", message.ReportPeriod);
           }
        }
        /// <summary>
        /// Format message if it's type is HiSiliconGuGprsRlcDataThroughputUplinkRequest
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="formatData">FormatData which keep information of format</param>
        /// <param name="context">Text decode context</param>
        /// <returns>True if the message is HiSiliconGuGprsRlcDataThroughputUplinkRequest, else false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData,
                    TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGprsRlcDataThroughputUplinkRequest realMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGprsRlcDataThroughputUplinkRequest;
            
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }
    #endregion
}
