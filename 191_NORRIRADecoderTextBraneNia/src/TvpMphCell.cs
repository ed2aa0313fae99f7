#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.BraneNia
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.IdentityRepository;
    using BraneNiaProtocol = NORRIRA.Decoder.Messages.BraneNia;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [MessageAttribute(MessageIdentity.TvpMphCell)]
    [DisplayName("MPH Cell")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TvpMphCell
    {
        // Message Formatter.
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpMphCell message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("MessageCode", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                if (message.OptionalCellPRIBENIAInfo != null)
                {
                    formatData.BeginIE(IeTvpCellPRIBENIA.GetName(message.OptionalCellPRIBENIAInfo), IeTvpCellPRIBENIA.GetValueText(message.OptionalCellPRIBENIAInfo));
                    IeTvpCellPRIBENIA.FormatIE(message.OptionalCellPRIBENIAInfo, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalCellConfigurationInfo != null)
                {
                    formatData.BeginIE(IeTvpCellConfiguration.GetName(message.OptionalCellConfigurationInfo), IeTvpCellConfiguration.GetValueText(message.OptionalCellConfigurationInfo));
                    IeTvpCellConfiguration.FormatIE(message.OptionalCellConfigurationInfo, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalGprsConfigurationInfo != null)
                {
                    formatData.BeginIE(IeTvpGPRSConfiguration.GetName(message.OptionalGprsConfigurationInfo), IeTvpGPRSConfiguration.GetValueText(message.OptionalGprsConfigurationInfo));
                    IeTvpGPRSConfiguration.FormatIE(message.OptionalGprsConfigurationInfo, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        // Function for calling the message formatter.
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean handled = false;

            NORRIRA.Decoder.Messages.BraneNia.TvpMphCell m = message as NORRIRA.Decoder.Messages.BraneNia.TvpMphCell;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
