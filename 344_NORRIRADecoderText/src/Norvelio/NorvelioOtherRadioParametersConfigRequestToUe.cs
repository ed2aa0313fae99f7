namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Norvelio;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.MESSAGE_NORVELIO_OTHER_RADIO_PARAMETERS_CONFIG_REQUEST_TO_UE)]
    [DisplayName("Other Radio Parameters Config Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NorvelioOtherRadioParametersConfigRequestToUe
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.Norvelio.NorvelioOtherRadioParametersConfigRequestToUe message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
                return;

            MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (method != null)
                method.Invoke(null, new object[] { message, formatData, context });

            formatData.AddField(NORRIRA.Decoder.Messages.Norvelio.NorvelioSharedNorvelioDirectory.GetMsgNameLoc(MsgName.Length), (int)message.Length);
            formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(message.ParameterTypes), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(message.ParameterTypes));
            NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(message.ParameterTypes, formatData, context);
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
            if (message is NORRIRA.Decoder.Messages.Norvelio.NorvelioOtherRadioParametersConfigRequestToUe)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Norvelio.NorvelioOtherRadioParametersConfigRequestToUe)message, formatData, context);
                isHandled = true;
            }
            return isHandled;
        }

    }
}
