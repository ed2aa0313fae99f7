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

    #region MESSAGE_TRRC_OM_EVT_HANDOVER_SUCCEED

    /// <summary> 
    /// HiSilicon T-RRC Event Handover Succeed Formatter
    /// </summary>
    [DisplayName("T-RRC Event Handover Success")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)64211)]
    public static class HiSiliconTrrcOmEvtHandoverSucceed
    {
        /// <summary>
        /// Format HiSiliconTrrcOmEvtHandoverSucceed message
        /// </summary>
        /// <param name="message">HiSiliconTrrcOmEvtHandoverSucceed message</param>
        /// <param name="formatData">FormatData which keep information of format</param>
        /// <param name="context">Text decode context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtHandoverSucceed message, FormatData formatData,
                    TextDecoderContext context)
        {
           if (message.TryDecodeMessage())  
           {   
              MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(typeof(HiSiliconL3DataMessageField).Name, Assembly.GetExecutingAssembly());
              if (methodInfo != null)  
              {   
                 methodInfo.Invoke(null, new object[] { message, formatData, context });
              }
           }
        }
        /// <summary>
        /// Format message if it's type is HiSiliconTrrcOmEvtHandoverSucceed
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="formatData">FormatData which keep information of format</param>
        /// <param name="context">Text decode context</param>
        /// <returns>True if the message is HiSiliconTrrcOmEvtHandoverSucceed, else false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData,
                    TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtHandoverSucceed realMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtHandoverSucceed;
            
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
