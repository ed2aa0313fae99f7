/*
 * Formats this query by running only the SharedUtility formatter found by reflection in this
 * assembly, since the message adds no fields of its own; a cast-and-report overload and a delegate
 * factory wrap that step.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Rendalor.SpecifiedBts
{
    [Message(MessageIdentity.RendalorSSchDataRequest2Query)]
    public static class RendalorSSchDataRequest2Query
    {
        public static void FormatMessage(
            this global::NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts.RendalorSSchDataRequest2Query message,
            FormatData formatter,
            TextDecoderContext context)
        {
            // When the lookup gives null, the message produces no output.
            System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod(@"SharedUtility", System.Reflection.Assembly.GetExecutingAssembly());
            if (method != null)
            {
                method.Invoke(null, new object[] { message, formatter, context });
            }
        }

        /// <summary>
        /// Returns false without formatting when message is null or not this query type, and true
        /// after formatting otherwise.
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message,
            FormatData formatter,
            TextDecoderContext context)
        {
            bool result = false;
            global::NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts.RendalorSSchDataRequest2Query concreteMessage =
                message as global::NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts.RendalorSSchDataRequest2Query;

            if(concreteMessage != null)
            {
                FormatMessage(concreteMessage, formatter, context);
            result = true;
}
            return result;
        }

        /// <summary>
        /// The conversion picks whichever overload matches FormatMessageHandler.
        /// </summary>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
