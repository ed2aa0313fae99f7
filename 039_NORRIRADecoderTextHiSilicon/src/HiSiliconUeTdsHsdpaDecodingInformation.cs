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

    #region MESSAGE_UE_TDS_HSDPA_DECODING_INFORMATION

    /// <summary>
    /// HiSilicon TDS DT HSDPA Decoding Information Formatter
    /// </summary>
    [DisplayName("TDS DT HSDPA Decoding Information")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.eHiSilicon_UeTds_HsdpaDecodingInformation)]
    public static class HiSiliconUeTdsHsdpaDecodingInformation
    {
        /// <summary>
        /// Format HiSiliconUeTdsHsdpaDecodingInformation message
        /// </summary>
        /// <param name="message">HiSiliconUeTdsHsdpaDecodingInformation message</param>
        /// <param name="formatData">FormatData which keep information of format</param>
        /// <param name="context">Text decode context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsHsdpaDecodingInformation message, FormatData formatData,
                    TextDecoderContext context)
        {
           if (message.TryDecodeMessage())  
           {   
              MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(typeof(HiSiliconL3DataMessageField).Name, Assembly.GetExecutingAssembly());
              if (methodInfo != null)  
              {   
                 methodInfo.Invoke(null, new object[] { message, formatData, context });
              }
              string                            tempstr                                     = string.Empty;
              tempstr = string.Format("[{0}]", DschModulationTable.Lookup(message.DschModulation));
              formatData.AddField("dsch_modulation", tempstr);
              formatData.AddField("dsch_tbsize", message.DschTbsize);
              formatData.AddField("new_data_ind", message.NewDataInd);
              formatData.AddField("dsch_harq_process_num", message.DschHarqProcessNum);
              formatData.AddField("dsch_ts_num", message.DschTsNum);
              formatData.AddField("dsch_ts_bitmap", message.DschTsBitmap);
              formatData.AddField("dsch_rv", message.DschRv);
              if (message.ScchSir != 3)
              {
                 formatData.AddField("scch_sir", string.Format("[{0}]", (message.ScchSir / 2.0 - 11.5)));
              }
              else
              {
                 formatData.AddField("scch_sir", "Inf");
              }
              formatData.AddField("scch_rscp", string.Format("[{0}]", message.ScchRscp));
              formatData.AddField("dsch_sf", message.DschSf);
           }
        }
        /// <summary>
        /// Format message if it's type is HiSiliconUeTdsHsdpaDecodingInformation
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="formatData">FormatData which keep information of format</param>
        /// <param name="context">Text decode context</param>
        /// <returns>True if the message is HiSiliconUeTdsHsdpaDecodingInformation, else false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData,
                    TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsHsdpaDecodingInformation realMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsHsdpaDecodingInformation;
            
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
