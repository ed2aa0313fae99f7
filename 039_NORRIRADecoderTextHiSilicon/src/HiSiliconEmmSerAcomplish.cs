namespace NORRIRA.Decoder.Text.HiSilicon
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    #endregion

    /// <summary>
    ///  String Represenation of the message EMM Service Accomplish.
    /// </summary>
    /// <remarks>
    /// Message Description
    ///   <p/>
    ///   This Message provide old EMM Message before SER Request is accomplished. 
    ///   This Message is sent along with EMM_Service_Acomplish indicating the 
    ///   corresponding Old EMM Message.
    ///   
    ///   Note: In case of Service Reject, UE will not send Service Request and 
    ///   for this Service Reject will be recived as Event EMM_Ser_Accomp_Success 
    ///   with this Message. In case if the Service Request gets aborted after 
    ///   two (2) attempts, this Message will be sent with 0xFF Event ID as 
    ///   EMM_Ser_Accomp_Abort.
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconEmmSerAcomplish)]
    [DisplayName("EMM Service Accomplish")]
    public static class HiSiliconEmmSerAcomplish
    {

        #region Public Methods

        /// <summary>
        /// Generates the String Representation for message EMM Service Accomplish.
        /// </summary>
        /// <param name="message"> Message object defining the message to be decoded </param>
        /// <param name="formatData"> FormatData object defining the text format to be followed </param>
        /// <param name="context"> context object defining the context in which the message is decoded </param>
        /// <remarks>
        /// Please refer document NORRIRA_MessageSpec_TP.03251.15.00.231
        /// </remarks>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmSerAcomplish message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            MethodInfo FormatMessageMethod = TextUtility.GetFormatMessageMethod("IeHiSiliconCellIdentity", Assembly.GetExecutingAssembly());
            if (FormatMessageMethod != null)
            {
                FormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
            }
        }

        /// <summary>
        /// Attempts to Generates the String Representation for message EMM Service Accomplish.
        /// </summary>
        /// <param name="formatData"> FormatData object defining the text format to be followed </param>
        /// <param name="context"> context object defining the context in which the message is decoded </param>
        /// <returns>
        /// true if message could be decoded and false if unable to decode message
        /// </returns>
        /// <remarks>
        /// Please refer document NORRIRA_MessageSpec_TP.03251.15.00.231
        /// </remarks>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isDecoded = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmSerAcomplish candidateMsg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmSerAcomplish;
            if (null != candidateMsg)
            {
                FormatMessage(candidateMsg, formatData, context);
                isDecoded = true;
            }

            return isDecoded;
        }
        #endregion Public Methods
    }
}
