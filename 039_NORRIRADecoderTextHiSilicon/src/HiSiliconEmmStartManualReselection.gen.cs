namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.Text;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    /// <summary>
    /// Implementation for formatting HiSiliconEmmStartManualReselection message
    /// </summary>
    /// <module>HiSilicon</module>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName(@"EMM Start Manual Reselection")]
    [MessageAttribute(MessageIdentity.EmmStartManualReselection)]
    public static class HiSiliconEmmStartManualReselection
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmStartManualReselection message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok("rreK27Ke|vggte-|dtcf-|ggbg}bcv:", 22387), System.Reflection.Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[]{message, formatData, context});
                }
            }
        }
        
        /// <summary>
        /// Format a <c>HiSiliconEmmStartManualReselection</c> message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">Container for formatted data to be returned to the user.</param>
        /// <param name="context">The context.</param>
        /// <returns>true if the message was formatted, false otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            if (message is NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmStartManualReselection)
            {
                FormatMessage((NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmStartManualReselection)message, formatData, context);
                return true;
            }
        
            return false;
        }
    }
}
