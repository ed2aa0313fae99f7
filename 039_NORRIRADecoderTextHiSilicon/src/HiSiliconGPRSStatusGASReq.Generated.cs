namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.Reflection;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    
    /// <summary>
    /// This class represents the EMPS Message "GPRS Status GAS Request"
    /// </summary>
    /// <remarks>Message Version 7226.1 the 01-Aug-2016</remarks>
    /// <that_cares>General Formatter Class
    /// ===========================
    /// Abstract:
    /// --------
    /// 
    /// 	 GPRS Status GAS Request
    /// 
    /// Description:
    /// -------
    /// 
    /// 	html\p1430.htm
    /// </that_cares>
    [MessageAttribute(MessageIdentity.HiSiliconGPRSStatusGASReq), System.ComponentModel.DisplayName("GPRS Status GAS Request"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconGPRSStatusGASReq
    {
        /// <summary>
        /// Formats the <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSStatusGASReq"/> and its encapsulated data.
        /// Computes and appends the formatted string representation of this message using the specified format string and format provider 
        /// to the associated <see cref="FormatData"/>.
        /// </summary>
        /// <param name="message">The associated <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSStatusGASReq"/>.</param>
        /// <param name="formatData">AddField the formatted representation of this <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSStatusGASReq"/>
        /// instance based on the format specification is to be appended.</param>
        /// <param name="context">The <see cref="TextDecoderContext"/> associated with the <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSStatusGASReq"/>.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSStatusGASReq message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                System.Reflection.MethodInfo formatIeMethod = TextUtility.GetFormatMessageMethod("FormatIE", Assembly.GetExecutingAssembly());

                if (formatIeMethod != null)
                {
                    formatIeMethod.Invoke(null, new object[] { message, formatData, context });
                }
                string tempValue = string.Empty;
                tempValue = string.Format("{0}", GuSwitchTable.Lookup(message.GuSwitch));
                formatData.AddField("GuSwitch", tempValue);
                formatData.AddField("ReportPeriod", message.ReportPeriod);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSStatusGASReq decodedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSStatusGASReq;
            if (decodedMessage != null)
            {
                NORRIRA.Decoder.Text.HiSilicon.HiSiliconGPRSStatusGASReq.FormatMessage(decodedMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
