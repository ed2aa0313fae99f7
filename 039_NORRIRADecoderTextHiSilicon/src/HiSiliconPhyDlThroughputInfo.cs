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
    ///  String Represenation of the message Phy DL Throughput Info.
    /// </summary>
    /// <remarks>
    /// Message Description
    ///   <p/>
    ///   This message shall indicate the dl throughput for HiLog
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.PhyDlThroughputInfoInd)]
    [DisplayName("Phy DL Throughput Info")]
    public static class HiSiliconPhyDlThroughputInfo
    {

        #region Public Methods

        /// <summary>
        /// Generates the String Representation for message Phy DL Throughput Info.
        /// </summary>
        /// <param name="message"> Message object defining the message to be decoded </param>
        /// <param name="formatData"> FormatData object defining the text format to be followed </param>
        /// <param name="context"> context object defining the context in which the message is decoded </param>
        /// <remarks>
        /// Please refer document NORRIRA_MessageSpec_TP.03251.15.00.231
        /// </remarks>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPhyDlThroughputInfo message, FormatData formatData, TextDecoderContext context)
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

            formatData.AddField("MESSAGE_ID", message.MessageId);
            formatData.AddField("CW0_TOTALBIT_NUM", message.Cw0TotalBitNum);
            formatData.AddField("CW1_TOTALBIT_NUM", message.Cw1TotalBitNum);
        }

        /// <summary>
        /// Attempts to Generates the String Representation for message Phy DL Throughput Info.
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
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPhyDlThroughputInfo candidateMsg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPhyDlThroughputInfo;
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
