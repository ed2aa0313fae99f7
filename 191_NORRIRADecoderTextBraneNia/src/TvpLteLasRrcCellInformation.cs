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
    /// Contains E-RRC Cell Information Message Formatter.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.BraneNia_TvpLteLasRrcCellInformation_V4)]
    [DisplayName("E-RRC Cell Selection Status")]
    public static class TvpLteLasRrcCellInformation
    {
        /// <summary>
        /// Formats LTE E-RRC Cell Information message details.
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcCellInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod(DecoderParameters.IdentifierFormatMessage, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new Object[] { message, formatData, context });
                }

                if (message.OptionalcellSelectionState != null)
                {
                    formatData.BeginIE(IeCellSelectionState.GetName(message.OptionalcellSelectionState), IeCellSelectionState.GetValueText(message.OptionalcellSelectionState));
                    IeCellSelectionState.FormatIE(message.OptionalcellSelectionState, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalservingCellInformation != null)
                {
                    formatData.BeginIE(IeServingCellInformation.GetName(message.OptionalservingCellInformation), IeServingCellInformation.GetValueText(message.OptionalservingCellInformation));
                    IeServingCellInformation.FormatIE(message.OptionalservingCellInformation, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalcellEvaluationInformation != null)
                {
                    formatData.BeginIE(IeCellEvaluationInformation.GetName(message.OptionalcellEvaluationInformation), IeCellEvaluationInformation.GetValueText(message.OptionalcellEvaluationInformation));
                    IeCellEvaluationInformation.FormatIE(message.OptionalcellEvaluationInformation, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalcellSearchInformation != null)
                {
                    formatData.BeginIE(IeCellSearchInformation.GetName(message.OptionalcellSearchInformation), IeCellSearchInformation.GetValueText(message.OptionalcellSearchInformation));
                    IeCellSearchInformation.FormatIE(message.OptionalcellSearchInformation, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalssigScanInformation != null)
                {
                    formatData.BeginIE(IeSSIGScanInformation.GetName(message.OptionalssigScanInformation), IeSSIGScanInformation.GetValueText(message.OptionalssigScanInformation));
                    IeSSIGScanInformation.FormatIE(message.OptionalssigScanInformation, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Formats LTE E-RRC Cell Information message details.
        /// Returns true if the given message was formatted by this formatter, otherwise false.
        /// </summary>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;

            var typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcCellInformation;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
