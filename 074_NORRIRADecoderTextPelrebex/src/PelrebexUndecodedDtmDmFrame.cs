namespace NORRIRA.Decoder.Text.Pelrebex
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pelrebex;
    using System;
    using System.Text;
    
    
    [Message((IdentityRepository.MessageIdentity)39432)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Undecoded DTM Dual Mode Frame")]
    public static class PelrebexUndecodedDtmDmFrame
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pelrebex.PelrebexUndecodedDtmDmFrame message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(StringDecryptor.Decrypt("\x3b15\x3b3e\x3b0b\x3b0a\x3b12\x3b3c\x3b1e\x3b25\x3b36\x3b24\x3b1e\x3b3d\x3b32\x3b32\x3b0b" +
                            "\x3b3c\x3b3a\x3b3b\x3b36\x3b0b\x3b3a\x3b18\x3b0b\x3b32\x3b3a\x3b3b\x3b0b\x3b3c\x3b1e\x3b36\x3b36\x3b1e\x3b32\x3b3a\x3b3b\x0b\x3b3e" +
                            "\x3b0b\x3b3c\x3b1e\x3b25\x3b36\x3b24\x3b1e\x3b3d\x3b32\x3b32", 34749), System.Reflection.Assembly.GetExecutingAssembly());
                if ((formatMessageMethod != null))
                {
                    formatMessageMethod.Invoke(null, new System.Object[] {
                            message,
                            formatData,
                            context});
                }
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Pelrebex.PelrebexUndecodedDtmDmFrame genericMessage = (message as NORRIRA.Decoder.Messages.Pelrebex.PelrebexUndecodedDtmDmFrame);
            if ((genericMessage != null))
            {
                FormatMessage(genericMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
