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
    ///  String Represenation of the message AT Packet Interface Request.
    /// </summary>
    /// <remarks>
    /// Message Description
    ///   <p/>
    ///   This message is originated from Tool&#x2019;s Character COM6 ( Alcatel ) 
    ///   at size of 512 bytes (ASCII Code). ANY_t object will be deliverred from 
    ///   Tool to Protocol Stack. The size of array is 512.
    ///   
    ///               Protocol Stack               Tool
    ///                        |                     |
    ///                        |-window_size define -|
    ///                        |                     |
    ///                        |-----------<---------|
    ///                        |   512 bytes will    |
    ///                        |  be generated with  |
    ///                        |   status = OK , and |
    ///                        | window_size <= 512. |
    ///                        |                     |
    ///                        |---------->----------|
    ///                        |  device driver(COM6 | 
    ///                        |    Alcatel + idle)  | 
    ///                        |                     | 
    ///                        |                     | 
    ///                        |-----------<---------| 
    ///                        |    the desired      | 
    ///                        |    data will be     | 
    ///                        |       obtained      | 
    ///                        |                     | 
    ///                        |---------->----------|
    ///                        |  Protocol parses    | 
    ///                        |   the received      |  
    ///                        |      Buffer via     |
    ///                        |      AT_PARSER      |
    ///                        |                     |
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconAtPacketInterfaceRequest)]
    [DisplayName("AT Packet Interface Request")]
    public static class HiSiliconAtPacketInterfaceRequest
    {

        #region Public Methods

        /// <summary>
        /// Generates the String Representation for message AT Packet Interface Request.
        /// </summary>
        /// <param name="message"> Message object defining the message to be decoded </param>
        /// <param name="formatData"> FormatData object defining the text format to be followed </param>
        /// <param name="context"> context object defining the context in which the message is decoded </param>
        /// <remarks>
        /// Please refer document NORRIRA_MessageSpec_TP.03251.15.00.231
        /// </remarks>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAtPacketInterfaceRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            MethodInfo FormatMessageMethod = TextUtility.GetFormatMessageMethod("IeUint_16", Assembly.GetExecutingAssembly());
            if (FormatMessageMethod != null)
            {
                FormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
            }
            
            formatData.BeginIE("ATCOMMANDREQUESTSTREAM", IeAsciiString_8bit.GetValueText(message.AtCommandRequestStream));
            IeAsciiString_8bit.FormatIE(message.AtCommandRequestStream, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Attempts to Generates the String Representation for message AT Packet Interface Request.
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
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAtPacketInterfaceRequest candidateMsg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAtPacketInterfaceRequest;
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
