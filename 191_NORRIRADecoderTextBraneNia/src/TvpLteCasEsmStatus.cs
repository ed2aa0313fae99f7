using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Contains LTE CAS ESM Status Message Formatter.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.BraneNia_TvpLteCasEsmStatus_V2)]
    [DisplayName("LTE CAS ESM Status")]
    public static class TvpLteCasEsmStatus
    {
        /// <summary>
        /// Formats LTE CAS ESM Status message details.
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteCasEsmStatus message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod(DecoderParameters.IdentifierFormatMessage, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new Object[] { message, formatData, context });
                }

                if (message.OptionalesmState != null)
                {
                    formatData.BeginIE(IeEsmState.GetName(message.OptionalesmState), IeEsmState.GetValueText(message.OptionalesmState));
                    IeEsmState.FormatIE(message.OptionalesmState, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalBearerContextInformations != null)
                {
                    formatData.BeginArray("Bearer Contexts", String.Empty);
                    foreach (var entry in message.OptionalBearerContextInformations)
                    {
                        formatData.BeginArrayItem(String.Empty);
                        IeBearerContextInformation.FormatIE(entry, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                if (message.OptionalEPSQoSs != null)
                {
                    formatData.BeginArray("EPSQoSs", String.Empty);
                    foreach (var entry in message.OptionalEPSQoSs)
                    {
                        formatData.BeginArrayItem(String.Empty);
                        IeTvpEPSQoS.FormatIE(entry, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                if (message.OptionalPDPQoSs != null)
                {
                    formatData.BeginArray("PDPQoSs", String.Empty);
                    foreach (var entry in message.OptionalPDPQoSs)
                    {
                        formatData.BeginArrayItem(String.Empty);
                        IePDPQoS.FormatIE(entry, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                if (message.OptionalPdnConnectionInfos != null)
                {
                    formatData.BeginArray("PDN Connection Infos", String.Empty);
                    foreach (var entry in message.OptionalPdnConnectionInfos)
                    {
                        formatData.BeginArrayItem(String.Empty);
                        IePdnConnectionInfo.FormatIE(entry, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                if (message.OptionalAccessPointNames != null)
                {
                    formatData.BeginArray("Access Point Names", String.Empty);
                    foreach (var entry in message.OptionalAccessPointNames)
                    {
                        formatData.BeginArrayItem(String.Empty);
                        IeAccessPointName.FormatIE(entry, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                if (message.OptionalTvpAPN_AMBRs != null)
                {
                    formatData.BeginArray("APN AMBRs", String.Empty);
                    foreach (var entry in message.OptionalTvpAPN_AMBRs)
                    {
                        formatData.BeginArrayItem(String.Empty);
                        IeTvpAPN_AMBR.FormatIE(entry, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                if (message.OptionalTvpPDNAddresss != null)
                {
                    formatData.BeginArray("PDN Addresses", String.Empty);
                    foreach (var entry in message.OptionalTvpPDNAddresss)
                    {
                        formatData.BeginArrayItem(String.Empty);
                        IeTvpPDNAddress.FormatIE(entry, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Formats LTE CAS ESM Status message details.
        /// Returns true if the given message was formatted by this formatter, otherwise false.
        /// </summary>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;

            var typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteCasEsmStatus;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
