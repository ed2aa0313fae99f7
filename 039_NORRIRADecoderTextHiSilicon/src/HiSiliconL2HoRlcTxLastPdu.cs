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

    #region MESSAGE_L2_HO_RLC_TX_LAST_PDU

    /// <summary>
    /// HiSilicon L2 HO RLC TX Last PDU Formatter
    /// </summary>
    [DisplayName("L2 HO RLC TX Last PDU")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)64191)]
    public static class HiSiliconL2HoRlcTxLastPdu
    {
        /// <summary>
        /// Format HiSiliconL2HoRlcTxLastPdu message
        /// </summary>
        /// <param name="message">HiSiliconL2HoRlcTxLastPdu message</param>
        /// <param name="formatData">FormatData which keep information of format</param>
        /// <param name="context">Text decode context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2HoRlcTxLastPdu message, FormatData formatData,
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
        /// Format message if it's type is HiSiliconL2HoRlcTxLastPdu
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="formatData">FormatData which keep information of format</param>
        /// <param name="context">Text decode context</param>
        /// <returns>True if the message is HiSiliconL2HoRlcTxLastPdu, else false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData,
                    TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2HoRlcTxLastPdu realMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2HoRlcTxLastPdu;
            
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
