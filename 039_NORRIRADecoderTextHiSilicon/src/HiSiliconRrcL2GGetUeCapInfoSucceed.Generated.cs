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
    /// This class represents the EMPS Message "RRC LTE To GERAN Get UE Capability Info Success"
    /// </summary>
    /// <remarks>Message Version 9551.1 the 26-Aug-2016</remarks>
    /// <that_cares>General Formatter Class
    /// ===========================
    /// Abstract:
    /// --------
    /// 
    /// 	This message reports the GERAN UE capability returned from the UE to the UE.
    /// 	 So UE can carry out the redirect procedure to the GERAN according to the 
    /// 	UE Capability.
    /// 
    /// Description:
    /// -------
    /// 
    /// 	html\p10.htm
    /// </that_cares>
    [MessageAttribute(MessageIdentity.HiSiliconRrcL2GGetUeCapInfoSucceed), System.ComponentModel.DisplayName("RRC LTE To GERAN Get UE Capability Info Success"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconRrcL2GGetUeCapInfoSucceed
    {
        /// <summary>
        /// Formats the <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2GGetUeCapInfoSucceed"/> and its encapsulated data.
        /// Computes and appends the formatted string representation of this message using the specified format string and format provider 
        /// to the associated <see cref="FormatData"/>.
        /// </summary>
        /// <param name="message">The associated <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2GGetUeCapInfoSucceed"/>.</param>
        /// <param name="formatData">AddField the formatted representation of this <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2GGetUeCapInfoSucceed"/>
        /// instance based on the format specification is to be appended.</param>
        /// <param name="context">The <see cref="TextDecoderContext"/> associated with the <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2GGetUeCapInfoSucceed"/>.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2GGetUeCapInfoSucceed message, FormatData formatData, TextDecoderContext context)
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
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2GGetUeCapInfoSucceed decodedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2GGetUeCapInfoSucceed;
            if (decodedMessage != null)
            {
                NORRIRA.Decoder.Text.HiSilicon.HiSiliconRrcL2GGetUeCapInfoSucceed.FormatMessage(decodedMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
