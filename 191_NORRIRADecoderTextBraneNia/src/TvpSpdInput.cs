using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// This class formats TVP_SPD_INPUT messages for the Text Decoder for BraneNia filtered version. 
    ///</summary>
    [Message(IdentityRepository.MessageIdentity.TVP_SPD_INPUT)]
    [DisplayName("SPD Input")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class TvpSpdInput
    {
        private static void FormatMessage(Decoder.Messages.BraneNia.TvpSpdInput message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("BraneNia", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IeEncodedDataInHeader.GetName(message.dataHeader), IeEncodedDataInHeader.GetValueText(message.dataHeader));
                IeEncodedDataInHeader.FormatIE(message.dataHeader, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeEncodeData.GetName(message.Data), IeEncodeData.GetValueText(message.Data));
                IeEncodeData.FormatIE(message.Data, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// This function formats decoded messages for the Text Decoder.
        /// </summary>
        /// <param name="message">The message be formatted. If the concrete type is wrong, then the method will return false.</param>
        /// <param name="formatData">The data to be populated.</param>
        /// <param name="context">The context in which the formatting is done.</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var retval = false;
            var concreteMessage = message as Decoder.Messages.BraneNia.TvpSpdInput;
            if (concreteMessage != null)
            {
                FormatMessage(concreteMessage, formatData, context);
                retval = true;
            }
            return retval;
        }
    }
}
