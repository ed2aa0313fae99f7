#pragma warning disable 0108

using System;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.Caltavel.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Caltavel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Caltavel
{
    /// <summary>
    /// This is an auto-generated class that contains the formatting methods for the CaltavelSelfNoiseTestResponse class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.SelfNoiseTestResponse)]
    [DisplayName("Self Noise Test Response")]
    public static class CaltavelSelfNoiseTestResponse
    {
        #region private methods
        /// <summary>
        /// This is the custom format method to add fields to the output table.
        /// </summary>
        /// <param name="message">The message being formatted</param>
        /// <param name="formatData">The FormatData to add our fields to</param>
        /// <param name="context">The decode context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Caltavel.CaltavelSelfNoiseTestResponse message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if ((message as NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage).TryDecodeMessage())
            {
                MethodInfo formatInfo = TextUtility.GetFormatMessageMethod("Decoder", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatInfo != null)
                {
                    formatInfo.Invoke(null, new object[] { message, formatData, context });
                }
                string errorCodeValue = string.Empty;
                errorCodeValue = string.Format("{0}", CaltavelReturnCodesTable.Lookup(message.errorCode));
                formatData.AddField("Error Code", errorCodeValue);
                formatData.AddField("DSP Num", message.DspNum);
                formatData.AddField("Rx Num", message.RxNum);
                string dspTestResultValue = string.Empty;
                dspTestResultValue = string.Format("{0}", message.DspTestResult);
                formatData.AddField("DSP Test Result", dspTestResultValue);
                formatData.AddField("DSP Error Code", message.DspErrorCode);
                formatData.BeginIE("Rx Serial Num", IeAsciiString_8bit.GetValueText(message.RxSerialNum));
                IeAsciiString_8bit.FormatIE(message.RxSerialNum, formatData, context);
                formatData.EndIE();
                formatData.AddField("Num Bands", message.NumBands);
                formatData.AddField("Date", String.Format("{0}/{1}", message.CalYear, message.CalDay));
                string testInfoStructName = string.Empty;
                if (message.TestInfo != null)
                {
                    formatData.BeginArray("Test Info", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Caltavel.CaltavelSelfNoiseTestResponse.TestInfoElement testInfoElement in message.TestInfo)
                    {
                        formatData.BeginArrayItem(testInfoStructName);
                        string testInfoBandValue = string.Empty;
                        testInfoBandValue = string.Format("{0}", CaltavelBandIdTable.Lookup(testInfoElement.Band));
                        formatData.AddField("Band", testInfoBandValue);
                        string testInfoResultCodeValue = string.Empty;
                        testInfoResultCodeValue = string.Format("{0}", testInfoElement.ResultCode);
                        formatData.AddField("Result Code", testInfoResultCodeValue);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        #endregion
        /// <summary>
        /// This method is called when a message that is not decoded by our normal decode logic is formatted.
        /// 
        /// We will return true to indicate that the format has succeeded, false otherwise.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The FormatData to which to add fields and IEs.</param>
        /// <param name="context">The current decode context.</param>
        /// <returns>True if it was formatted by custom code, false otherwise.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool isFormatted = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Caltavel.CaltavelSelfNoiseTestResponse;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }
}
