/*
 * Formats the measured result query message, which writes no fields of its own. The Message-typed
 * FormatMessage tests the runtime type, forwards a match to the typed extension overload, and
 * returns true only in that case. The typed overload only invokes the method that
 * TextUtility.GetFormatMessageMethod resolves under the name FormatMessage in the executing
 * assembly. CreateFormatMessageHandler exposes FormatMessage as a FormatMessageHandler.
 */
namespace NORRIRA.Decoder.Text.Rendalor.SpecifiedBts
{
    using System.Reflection;
    using System.Workflow.ComponentModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.Rendalor;
    using NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Text.Rendalor;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.RendalorSMeasuredResultRequestQuery)]
    public static class RendalorSMeasuredResultRequestQuery
    {
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts.RendalorSMeasuredResultRequestQuery message, FormatData formatter, TextDecoderContext context)
        {
            // When the lookup finds no method, nothing is written for this message.
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
            if (formatMessageMethod != null)
            {
                formatMessageMethod.Invoke(null, new object[] { message, formatter, context });
            }
        }

        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool flag = false;
            // The as cast gives null for a null message or a different message type, which leads
            // to a false return with no output.
            NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts.RendalorSMeasuredResultRequestQuery query = message as NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts.RendalorSMeasuredResultRequestQuery;
            if (query != null)
            {
                FormatMessage(query, formatter, context);
                flag = true;
            }
            return flag;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // The signature of FormatMessageHandler chooses which of the two FormatMessage
            // overloads is bound.
            return new FormatMessageHandler(RendalorSMeasuredResultRequestQuery.FormatMessage);
        }
    }
}
