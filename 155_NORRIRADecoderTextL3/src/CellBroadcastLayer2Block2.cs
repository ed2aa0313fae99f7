using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    [Message(MessageIdentity.CB_L2_BLOCK2_CODE)]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [System.ComponentModel.DisplayName("Cell Broadcast Block 2")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CellBroadcastLayer2Block2
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.L3.CellBroadcastLayer2Block2 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.CellBchL2Message",
                                                                                                System.Reflection.Assembly.GetExecutingAssembly());
                if(formatMessageMethod!=null)
                {
                    formatMessageMethod.Invoke(null,new object[]{message,formatData,context});
                }
            }
        }

        [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            NORRIRA.Decoder.Messages.L3.CellBroadcastLayer2Block2 userMessage = message as NORRIRA.Decoder.Messages.L3.CellBroadcastLayer2Block2;
            if (userMessage != null)
            {
                FormatMessage(userMessage, formatData, context);
                success = true;
            }
            return success;
        }
    }
}
