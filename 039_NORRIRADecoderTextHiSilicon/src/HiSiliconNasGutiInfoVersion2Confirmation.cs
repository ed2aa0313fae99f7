namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.IdentityRepository;
    using HiSiliconNasGutiInfoVersion2ConfirmationMsg = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconNasGutiInfoVersion2Confirmation;

    /// <summary>
    /// NAS GUTI Info Version 2 Confirmation
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSilicon_NasGutiInfo_Version2Confirmation)]
    [DisplayName("NAS GUTI Info Version 2 Confirmation")]
    public static class HiSiliconNasGutiInfoVersion2Confirmation
    {
        /// <summary>
        /// Format HiSilicon_NasGutiInfo_Version2Confirmation message.
        /// </summary>
        /// <param name="message">DataModel message</param>
        /// <param name="formatData">formatted data storage</param>
        /// <param name="context">TextDecoderContext</param>
        private static void FormatMessage(HiSiliconNasGutiInfoVersion2ConfirmationMsg message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo coreFormatter = TextUtility.GetFormatMessageMethod(Messages.MessageIds.PingInitiateService1, Assembly.GetExecutingAssembly());
                if (null != coreFormatter)
                {
                    coreFormatter.Invoke(
                        null,
                        new object[]
                        {
                        message, formatData, context
                        });
                }

                formatData.BeginIE(IeUeNasGuti.GetName(message.UeNasGuti), IeUeNasGuti.GetValueText(message.UeNasGuti));
                IeUeNasGuti.FormatIE(message.UeNasGuti, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Format HiSilicon_NasGutiInfo_Version2Confirmation message.
        /// </summary>
        /// <param name="message">DataModel message</param>
        /// <param name="formatData">formatted data storage</param>
        /// <param name="context">TextDecoderContext</param>
        /// <returns>true if formatted, otherwise false</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool unknownMessage = false;
            HiSiliconNasGutiInfoVersion2ConfirmationMsg detailMsg = message as HiSiliconNasGutiInfoVersion2ConfirmationMsg;
            if (null != detailMsg)
            {
                FormatMessage(detailMsg, formatData, context);
                unknownMessage = true;
            }

            return unknownMessage;
        }
    }
}
