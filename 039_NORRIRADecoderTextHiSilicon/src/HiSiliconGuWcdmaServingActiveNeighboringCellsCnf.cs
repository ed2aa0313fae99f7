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

    #region MESSAGE_GU_WCDMA_SERVING_ACTIVE_NEIGHBORING_CELLS_CNF

    /// <summary>
    /// HiSilicon WCDMA Serving/Active/Neighbor Cells Response Formatter
    /// </summary>
    [DisplayName("WCDMA Serving/Active/Neighbor Cells Response")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)64778)]
    public static class HiSiliconGuWcdmaServingActiveNeighboringCellsCnf
    {
        /// <summary>
        /// Format HiSiliconGuWcdmaServingActiveNeighboringCellsCnf message
        /// </summary>
        /// <param name="message">HiSiliconGuWcdmaServingActiveNeighboringCellsCnf message</param>
        /// <param name="formatData">FormatData which keep information of format</param>
        /// <param name="context">Text decode context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuWcdmaServingActiveNeighboringCellsCnf message, FormatData formatData,
                    TextDecoderContext context)
        {
           if (message.TryDecodeMessage())  
           {   
              MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(typeof(HiSiliconHsdpaReptActualField).Name, Assembly.GetExecutingAssembly());
              if (methodInfo != null)  
              {   
                 methodInfo.Invoke(null, new object[] { message, formatData, context });
              }
              string                            tempstr                                     = string.Empty;
              tempstr = string.Format("[{0}]", ErrorCodeTable.Lookup(message.ErrorCode));
              formatData.AddField("error_code", tempstr);
           }
        }
        /// <summary>
        /// Format message if it's type is HiSiliconGuWcdmaServingActiveNeighboringCellsCnf
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="formatData">FormatData which keep information of format</param>
        /// <param name="context">Text decode context</param>
        /// <returns>True if the message is HiSiliconGuWcdmaServingActiveNeighboringCellsCnf, else false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData,
                    TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuWcdmaServingActiveNeighboringCellsCnf realMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuWcdmaServingActiveNeighboringCellsCnf;
            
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
