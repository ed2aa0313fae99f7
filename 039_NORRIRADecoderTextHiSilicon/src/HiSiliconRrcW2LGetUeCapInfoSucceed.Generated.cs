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
    /// This class represents the EMPS Message "RRC UTRA To LTE Get UE Capability Info Success"
    /// </summary>
    /// <remarks>Message Version 9505.1 the 26-Aug-2016</remarks>
    /// <that_cares>General Formatter Class
    /// ===========================
    /// Abstract:
    /// --------
    /// 
    /// 	This message reports the EUTRA capability returned from the UE to the UE.
    /// 	 So UE can carry out the redirect procedure to the LTE according to the UE
    /// 	Capability.
    /// 
    /// Description:
    /// -------
    /// 
    /// 	html\p8.htm
    /// </that_cares>
    [MessageAttribute(MessageIdentity.HiSiliconRrcW2LGetUeCapInfoSucceed), System.ComponentModel.DisplayName("RRC UTRA To LTE Get UE Capability Info Success"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconRrcW2LGetUeCapInfoSucceed
    {
        /// <summary>
        /// Formats the <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcW2LGetUeCapInfoSucceed"/> and its encapsulated data.
        /// Computes and appends the formatted string representation of this message using the specified format string and format provider 
        /// to the associated <see cref="FormatData"/>.
        /// </summary>
        /// <param name="message">The associated <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcW2LGetUeCapInfoSucceed"/>.</param>
        /// <param name="formatData">AddField the formatted representation of this <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcW2LGetUeCapInfoSucceed"/>
        /// instance based on the format specification is to be appended.</param>
        /// <param name="context">The <see cref="TextDecoderContext"/> associated with the <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcW2LGetUeCapInfoSucceed"/>.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcW2LGetUeCapInfoSucceed message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                System.Reflection.MethodInfo formatIeMethod = TextUtility.GetFormatMessageMethod("FormatIE", Assembly.GetExecutingAssembly());

                if (formatIeMethod != null)
                {
                    formatIeMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcW2LGetUeCapInfoSucceed decodedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcW2LGetUeCapInfoSucceed;
            if (decodedMessage != null)
            {
                NORRIRA.Decoder.Text.HiSilicon.HiSiliconRrcW2LGetUeCapInfoSucceed.FormatMessage(decodedMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
