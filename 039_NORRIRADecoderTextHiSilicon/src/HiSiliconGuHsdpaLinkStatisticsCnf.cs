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

    #region MESSAGE_GU_HSDPA_LINK_STATISTICS_CNF

    /// <summary>
    /// HiSilicon HSDPA Link Statistics Response Formatter
    /// </summary>
    [DisplayName("HSDPA Link Statistics Response")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)64781)]
    public static class HiSiliconGuHsdpaLinkStatisticsCnf
    {
        /// <summary>
        /// Format HiSiliconGuHsdpaLinkStatisticsCnf message
        /// </summary>
        /// <param name="message">HiSiliconGuHsdpaLinkStatisticsCnf message</param>
        /// <param name="formatData">FormatData which keep information of format</param>
        /// <param name="context">Text decode context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuHsdpaLinkStatisticsCnf message, FormatData formatData,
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
        /// Format message if it's type is HiSiliconGuHsdpaLinkStatisticsCnf
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="formatData">FormatData which keep information of format</param>
        /// <param name="context">Text decode context</param>
        /// <returns>True if the message is HiSiliconGuHsdpaLinkStatisticsCnf, else false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData,
                    TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuHsdpaLinkStatisticsCnf realMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuHsdpaLinkStatisticsCnf;
            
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
