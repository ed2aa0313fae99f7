namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Norvelio;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.MESSAGE_NORVELIO_GMM_STATE)]
    [DisplayName("GMM State")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NorvelioGmmState
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.Norvelio.NorvelioGmmState message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
                return;

            MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (method != null)
                method.Invoke(null, new object[] { message, formatData, context });

            formatData.BeginIE(IeOtherRadioParameters.GetName(message.parameters), IeOtherRadioParameters.GetValueText(message.parameters));
            IeOtherRadioParameters.FormatIE(message.parameters, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Formats data from the generic NORRIRA.DataModel.Message into strongly typed message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool isHandled = false;
            if (message is NORRIRA.Decoder.Messages.Norvelio.NorvelioGmmState)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Norvelio.NorvelioGmmState)message, formatData, context);
                isHandled = true;
            }
            return isHandled;
        }

    }
}
