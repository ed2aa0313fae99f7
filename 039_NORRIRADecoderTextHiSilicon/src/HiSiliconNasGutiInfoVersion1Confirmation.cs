namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.IdentityRepository;

    #region MESSAGE_NAS_GUTI_INFO_VERSION_1_CONFIRM

    /// <summary>
    /// HiSilicon NAS GUTI Info Version 1 Confirmation Formatter
    /// </summary>
    [DisplayName("NAS GUTI Info Version 1 Confirmation")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)65338)]
    public static class HiSiliconNasGutiInfoVersion1Confirmation
    {
        /// <summary>
        /// Format HiSiliconNasGutiInfoVersion1Confirmation message
        /// </summary>
        /// <param name="message">HiSiliconNasGutiInfoVersion1Confirmation message</param>
        /// <param name="formatData">FormatData which keep information of format</param>
        /// <param name="context">Text decode context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconNasGutiInfoVersion1Confirmation message, FormatData formatData,
                    TextDecoderContext context)
        {
           if (message.TryDecodeMessage())  
           {   
              MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(typeof(HiSiliconHsdpaReptActualField).Name, Assembly.GetExecutingAssembly());
              if (methodInfo != null)  
              {   
                 methodInfo.Invoke(null, new object[] { message, formatData, context });
              }
              formatData.BeginIE(IeUeNasGuti.GetName(message.UeNasGuti), IeUeNasGuti.GetValueText(message.UeNasGuti));
              IeUeNasGuti.FormatIE(message.UeNasGuti, formatData, context);
              formatData.EndIE();
           }
        }
        /// <summary>
        /// Format message if it's type is HiSiliconNasGutiInfoVersion1Confirmation
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="formatData">FormatData which keep information of format</param>
        /// <param name="context">Text decode context</param>
        /// <returns>True if the message is HiSiliconNasGutiInfoVersion1Confirmation, else false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData,
                    TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconNasGutiInfoVersion1Confirmation realMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconNasGutiInfoVersion1Confirmation;
            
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
