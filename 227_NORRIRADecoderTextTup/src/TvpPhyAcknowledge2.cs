using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.TVP_PHY_ACKNOWLEDGE2)]
    [DisplayName("Phy Acknowledge V2")]
    public static class TvpPhyAcknowledge2
    {
        private static void FormatMessage(Messages.Tup.TvpPhyAcknowledge2 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("InformationElement", Assembly.GetExecutingAssembly());
                method?.Invoke(null, new object[] { message, formatData, context });
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool recognized = false;
            if (message is Messages.Tup.TvpPhyAcknowledge2)
            {
                FormatMessage((Messages.Tup.TvpPhyAcknowledge2)message, formatData, context);
                recognized = true;
            }
            return recognized;
        }
    }
}
