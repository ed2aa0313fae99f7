using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;

namespace NORRIRA.Decoder.Text.L3
{
    [MessageAttribute(MessageIdentity.ErrorEncodedPacketPaging)]
    [Obfuscation(Feature="renaming", Exclude=true)]
    [DisplayName("Undecoded Packet Paging Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ErrorEncodedPacketPaging
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ErrorEncodedPacketPaging message, FormatData formatData, TextDecoderContext context)
		{
            if (message.TryDecodeMessage() == true)
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GsmGprsMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }
            }
        }
		
        [Obfuscation(Feature="renaming", Exclude=true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.L3.ErrorEncodedPacketPaging realMessage = message as NORRIRA.Decoder.Messages.L3.ErrorEncodedPacketPaging;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                flag = true;
            }
            return flag;
        }
	}
}
