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

    #region MESSAGE_EMM_AUTHENTICATION_RESPONSE

    /// <summary>
    /// HiSilicon EMM Authentication Response Formatter
    /// </summary>
    [DisplayName("EMM Authentication Response")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)64100)]
    public static class HiSiliconEmmAuthenticationResponse
    {
        /// <summary>
        /// Format HiSiliconEmmAuthenticationResponse message
        /// </summary>
        /// <param name="message">HiSiliconEmmAuthenticationResponse message</param>
        /// <param name="formatData">FormatData which keep information of format</param>
        /// <param name="context">Text decode context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmAuthenticationResponse message, FormatData formatData,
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
        /// Format message if it's type is HiSiliconEmmAuthenticationResponse
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="formatData">FormatData which keep information of format</param>
        /// <param name="context">Text decode context</param>
        /// <returns>True if the message is HiSiliconEmmAuthenticationResponse, else false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData,
                    TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmAuthenticationResponse realMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmAuthenticationResponse;
            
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
