namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.Reflection;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;
    
    /// <summary>
    /// This class represents the EMPS Message "UE Content Timer Information"
    /// </summary>
    /// <remarks>Message Version 9579.1 the 26-Aug-2016</remarks>
    /// <that_cares>General Formatter Class
    /// ===========================
    /// Abstract:
    /// --------
    /// 
    /// 	This message is used to report the UE RRC connection timer information to the
    /// 	Middleware.
    /// 
    /// Description:
    /// -------
    /// 
    /// 	html\p38.htm
    /// </that_cares>
    [MessageAttribute(MessageIdentity.HiSiliconLteUeContentTimerInformation), System.ComponentModel.DisplayName("UE Content Timer Information"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconLteUeContentTimerInformation
    {
        /// <summary>
        /// Formats the <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteUeContentTimerInformation"/> and its encapsulated data.
        /// Computes and appends the formatted string representation of this message using the specified format string and format provider 
        /// to the associated <see cref="FormatData"/>.
        /// </summary>
        /// <param name="message">The associated <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteUeContentTimerInformation"/>.</param>
        /// <param name="formatData">AddField the formatted representation of this <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteUeContentTimerInformation"/>
        /// instance based on the format specification is to be appended.</param>
        /// <param name="context">The <see cref="TextDecoderContext"/> associated with the <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteUeContentTimerInformation"/>.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteUeContentTimerInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                System.Reflection.MethodInfo formatIeMethod = TextUtility.GetFormatMessageMethod("FormatIE", Assembly.GetExecutingAssembly());

                if (formatIeMethod != null)
                {
                    formatIeMethod.Invoke(null, new object[] { message, formatData, context });
                }
                IeContentTimerInfo.FormatIE(message.ContentTimerInformation, formatData, context);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteUeContentTimerInformation decodedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteUeContentTimerInformation;
            if (decodedMessage != null)
            {
                NORRIRA.Decoder.Text.HiSilicon.HiSiliconLteUeContentTimerInformation.FormatMessage(decodedMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
