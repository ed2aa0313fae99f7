namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.DataModel;
    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;

    /// <summary>
	/// This class provides message formatting for the "EV-DO Forward Link Packet Header Info" message.
	/// </summary>
    [DisplayName("EV-DO Forward Link Packet Header Info")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.Qualcomm1xEvdoFwdlinkpktheaderinfo)]
    public static class Qualcomm1xEvdoFwdlinkpktheaderinfo
    {
        /// <summary>
        /// Provides formatting for the message contents.
        /// </summary>     
        /// <param name="message">The message that is being formatted.</param>
        /// <param name="formatData">The format data that is used to generate the formatted output
        /// of the message.</param>
        /// <param name="context">The context that is being used for the message.</param>
        static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoFwdlinkpktheaderinfo message, FormatData formatData, TextDecoderContext context)
        {
            //** MESSAGE DATA INFO **//

            if (message.TryDecodeMessage())
            {
                MethodInfo fmsgmethod = TextUtility.GetFormatMessageMethod(typeof(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoFwdlinkpktheaderinfo).FullName, Assembly.GetExecutingAssembly());

                // Call the partial method for additional formatting (if it exists) 
                if (fmsgmethod != null)
                {
                    fmsgmethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        /// <summary>
        /// Decodes and formats the message contents of a Qualcomm 1xEvdoFwdlinkpktheaderinfo message.
        /// </summary>    
        /// <param name="message">The message being formatted.</param>
        /// <param name="formatData">The format output to provide the formatted data.</param>
        /// <param name="context">The context that is being used for the message.</param>
        /// <returns>A <see cref="Boolean"/> specifying if the message is formatted or not.
        /// <c>True</c> if the message was formatted, <c>false</c> otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            if (message is NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoFwdlinkpktheaderinfo msgcast)
            {
                FormatMessage(msgcast, formatData, context);
                isFormatted = true;
            }        
            return isFormatted;
        }
    }
}
