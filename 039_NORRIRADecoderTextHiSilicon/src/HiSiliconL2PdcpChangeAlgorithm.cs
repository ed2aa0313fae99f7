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
    ///  String Represenation of the message L2 PDCP Change Algorithm.
    /// </summary>
    /// <remarks>
    /// Message Description
    ///   <p/>
    ///   This message represents the change of L2 level compression and decompression 
    ///   algorithm. This message is generated as a result of L2 Addition or modification 
    ///   activity for a individual bearer as a part of any LTE Handover, with or without 
    ///   GALSAREN. This Message is generated right after Handover or Addition Complete Event 
    ///   is generated for the UE.
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconL2PdcpChangeAlgorithm)]
    [DisplayName("L2 PDCP Change Algorithm")]
    public static class HiSiliconL2PdcpChangeAlgorithm
    {

        #region Public Methods

        /// <summary>
        /// Generates the String Representation for message L2 PDCP Change Algorithm.
        /// </summary>
        /// <param name="message"> Message object defining the message to be decoded </param>
        /// <param name="formatData"> FormatData object defining the text format to be followed </param>
        /// <param name="context"> context object defining the context in which the message is decoded </param>
        /// <remarks>
        /// Please refer document NORRIRA_MessageSpec_TP.03251.15.00.231
        /// </remarks>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2PdcpChangeAlgorithm message, FormatData formatData, TextDecoderContext context)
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
        /// Attempts to Generates the String Representation for message L2 PDCP Change Algorithm.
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
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2PdcpChangeAlgorithm candidateMsg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2PdcpChangeAlgorithm;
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
