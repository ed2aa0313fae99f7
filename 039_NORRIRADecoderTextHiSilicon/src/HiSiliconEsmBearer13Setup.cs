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

    #region MESSAGE_ESM_BEARER_13_SETUP

    /// <summary>
    /// HiSilicon ESM Bearer 13 Setup Formatter
    /// </summary>
    [DisplayName("ESM Bearer 13 Setup")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)64135)]
    public static class HiSiliconEsmBearer13Setup
    {
        /// <summary>
        /// Format HiSiliconEsmBearer13Setup message
        /// </summary>
        /// <param name="message">HiSiliconEsmBearer13Setup message</param>
        /// <param name="formatData">FormatData which keep information of format</param>
        /// <param name="context">Text decode context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer13Setup message, FormatData formatData,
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
        /// Format message if it's type is HiSiliconEsmBearer13Setup
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="formatData">FormatData which keep information of format</param>
        /// <param name="context">Text decode context</param>
        /// <returns>True if the message is HiSiliconEsmBearer13Setup, else false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData,
                    TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer13Setup realMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer13Setup;
            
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
