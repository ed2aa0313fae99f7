/*
 * Formats an HSDPA HS decode status log packet (version 2) as text. The public FormatMessage
 * accepts any message, claims only instances of the matching decoded type, and passes them to the
 * private overload. That overload decodes the payload, runs an optional formatter found by name in
 * this assembly, then writes the contents through the IE formatter.
 */
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.IdentityRepository;
    
    ///<summary>
    ///Text formatting for QualcommHsdpaHsDecodeStatusLogPacket2
    ///</summary>
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket2)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("HSDPA HS Decode Status ver 2")]
    public static class QualcommHsdpaHsDecodeStatusLogPacket2
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaHsDecodeStatusLogPacket2 message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // When decoding fails nothing is written, yet the public overload still reports the
            // message as handled.
            if (message.TryDecodeMessage())
            {
                // The lookup key is the name without the trailing 2; when the lookup yields null,
                // this step is skipped and only the contents are written.
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"QualcommHsdpaHsDecodeStatusLogPacket", Assembly.GetExecutingAssembly());
                // Invoked with a null target, so the found method must be static and take the
                // message, format data and context in that order; its output comes before the
                // contents.
                if (null != formatMessageMethod)
                {
                    //
                    // Invoke explicit formatter
                    //
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                //
                // Delegate fotmatting to sub-IE
                //
                IeHsdpaHsDecodeStatusContentsPreEdition3.FormatIE(message.Contents, formatData, context);
            }
        }
        
        /// <summary>
        /// Returns true only when the message is this decoded type; a null or different message
        /// yields false and writes nothing.
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaHsDecodeStatusLogPacket2 undecodedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaHsDecodeStatusLogPacket2;
            if (null != undecodedMessage)
            {
                FormatMessage(undecodedMessage, formatData, context);
                // Set whether or not decoding succeeded inside the private overload.
                handled = true;
            }
            return handled;
        }
    }
}
