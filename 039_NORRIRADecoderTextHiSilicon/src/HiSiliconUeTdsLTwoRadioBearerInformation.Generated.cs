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
    /// This class represents the EMPS Message "TDS DT UE L2 Radio Bearer Information"
    /// </summary>
    /// <remarks>Message Version 7253.1 the 01-Aug-2016</remarks>
    /// <that_cares>General Formatter Class
    /// ===========================
    /// Abstract:
    /// --------
    /// 
    /// 	 TDS DT UE L2 Radio Bearer Information
    /// 
    /// Description:
    /// -------
    /// 
    /// 	html\p1445.htm
    /// </that_cares>
    [MessageAttribute(MessageIdentity.HiSiliconUeTdsLTwoRadioBearerInformation), System.ComponentModel.DisplayName("TDS DT UE L2 Radio Bearer Information"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconUeTdsLTwoRadioBearerInformation
    {
        /// <summary>
        /// Formats the <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsLTwoRadioBearerInformation"/> and its encapsulated data.
        /// Computes and appends the formatted string representation of this message using the specified format string and format provider 
        /// to the associated <see cref="FormatData"/>.
        /// </summary>
        /// <param name="message">The associated <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsLTwoRadioBearerInformation"/>.</param>
        /// <param name="formatData">AddField the formatted representation of this <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsLTwoRadioBearerInformation"/>
        /// instance based on the format specification is to be appended.</param>
        /// <param name="context">The <see cref="TextDecoderContext"/> associated with the <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsLTwoRadioBearerInformation"/>.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsLTwoRadioBearerInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                System.Reflection.MethodInfo formatIeMethod = TextUtility.GetFormatMessageMethod("FormatIE", Assembly.GetExecutingAssembly());

                if (formatIeMethod != null)
                {
                    formatIeMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("LCHNum", message.LchNum);
                formatData.AddField("RBNum", message.RbNum);
                if (message.RbInfo != null)
                {
                    formatData.BeginArray("RbInfo", string.Empty);
                    foreach (var singleData in message.RbInfo)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        {
                            formatData.BeginIE(IeSingleRbInfo.GetName(singleData), IeSingleRbInfo.GetValueText(singleData));
                            IeSingleRbInfo.FormatIE(singleData, formatData, context);
                        }
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.BeginIE(IeMacRbInfo.GetName(message.stMacRbInfo), IeMacRbInfo.GetValueText(message.stMacRbInfo));
                IeMacRbInfo.FormatIE(message.stMacRbInfo, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsLTwoRadioBearerInformation decodedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsLTwoRadioBearerInformation;
            if (decodedMessage != null)
            {
                NORRIRA.Decoder.Text.HiSilicon.HiSiliconUeTdsLTwoRadioBearerInformation.FormatMessage(decodedMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
