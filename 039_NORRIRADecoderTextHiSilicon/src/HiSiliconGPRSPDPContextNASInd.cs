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
    ///  String Represenation of the message GPRS PDP Context NAS Info.
    /// </summary>
    /// <remarks>
    /// Message Description
    ///   <p/>
    ///   This message indicates GPRS PDP Context Information
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.hisiliconGprsPDPContextNASInd)]
    [DisplayName("GPRS PDP Context NAS Info")]
    public static class HiSiliconGPRSPDPContextNASInd
    {

        #region Public Methods

        /// <summary>
        /// Generates the String Representation for message GPRS PDP Context NAS Info.
        /// </summary>
        /// <param name="message"> Message object defining the message to be decoded </param>
        /// <param name="formatData"> FormatData object defining the text format to be followed </param>
        /// <param name="context"> context object defining the context in which the message is decoded </param>
        /// <remarks>
        /// Please refer document NORRIRA_MessageSpec_TP.03251.15.00.231
        /// </remarks>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSPDPContextNASInd message, FormatData formatData, TextDecoderContext context)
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

            formatData.AddField("PDPCOUNT", message.PdpCount);

            string parentKey = string.Empty;
            if (null != message.NasPdpContextProbe)
            {
                formatData.BeginArray("NasPdpContextProbe", string.Empty);
                foreach (NORRIRA.Decoder.Messages.HiSilicon.IeNasPdpContextProbeContents obj in message.NasPdpContextProbe)
                {
                    formatData.BeginArrayItem(parentKey);
                    formatData.BeginIE(IeNasPdpContextProbeContents.GetName(obj), IeNasPdpContextProbeContents.GetValueText(obj));
                    IeNasPdpContextProbeContents.FormatIE(obj, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// Attempts to Generates the String Representation for message GPRS PDP Context NAS Info.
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
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSPDPContextNASInd candidateMsg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSPDPContextNASInd;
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
