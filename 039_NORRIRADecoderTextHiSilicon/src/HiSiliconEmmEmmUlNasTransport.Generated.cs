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
    /// This class represents the EMPS Message "EMM EMM UL NAS Transport"
    /// </summary>
    /// <remarks>Message Version 7176.1 the 02-Aug-2016</remarks>
    /// <that_cares>General Formatter Class
    /// ===========================
    /// Abstract:
    /// --------
    /// 
    /// 	This is a RRC message responsible for forwarding NAS message.
    /// 
    /// Description:
    /// -------
    /// 
    /// 	html\p690.htm
    /// </that_cares>
    [MessageAttribute(MessageIdentity.HiSiliconEmmEmmUlNasTransport), System.ComponentModel.DisplayName("EMM EMM UL NAS Transport"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconEmmEmmUlNasTransport
    {
        /// <summary>
        /// Formats the <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmEmmUlNasTransport"/> and its encapsulated data.
        /// Computes and appends the formatted string representation of this message using the specified format string and format provider 
        /// to the associated <see cref="FormatData"/>.
        /// </summary>
        /// <param name="message">The associated <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmEmmUlNasTransport"/>.</param>
        /// <param name="formatData">AddField the formatted representation of this <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmEmmUlNasTransport"/>
        /// instance based on the format specification is to be appended.</param>
        /// <param name="context">The <see cref="TextDecoderContext"/> associated with the <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmEmmUlNasTransport"/>.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmEmmUlNasTransport message, FormatData formatData, TextDecoderContext context)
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
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmEmmUlNasTransport decodedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmEmmUlNasTransport;
            if (decodedMessage != null)
            {
                NORRIRA.Decoder.Text.HiSilicon.HiSiliconEmmEmmUlNasTransport.FormatMessage(decodedMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
