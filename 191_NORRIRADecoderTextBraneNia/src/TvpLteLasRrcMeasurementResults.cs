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
    [Message(MessageIdentity.BraneNia_TvpLteLasRrcMeasurementResults_V4)]
    [DisplayName("E-RRC Measurement Results")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpLteLasRrcMeasurementResults
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcMeasurementResults message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod(DecoderParameters.IdentifierFormatMessage, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new Object[] { message, formatData, context });
                }

                if (message.OptionalscanModeMeasurements != null)
                {
                    formatData.BeginIE(IeScanModeMeasurements.GetName(message.OptionalscanModeMeasurements), IeScanModeMeasurements.GetValueText(message.OptionalscanModeMeasurements));
                    IeScanModeMeasurements.FormatIE(message.OptionalscanModeMeasurements, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalidleModeMeasurements != null)
                {
                    formatData.BeginIE(IeIdleModeMeasurements.GetName(message.OptionalidleModeMeasurements), IeIdleModeMeasurements.GetValueText(message.OptionalidleModeMeasurements));
                    IeIdleModeMeasurements.FormatIE(message.OptionalidleModeMeasurements, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalconnectedModeMeasurements != null)
                {
                    formatData.BeginIE(IeConnectedModeMeasurements.GetName(message.OptionalconnectedModeMeasurements), IeConnectedModeMeasurements.GetValueText(message.OptionalconnectedModeMeasurements));
                    IeConnectedModeMeasurements.FormatIE(message.OptionalconnectedModeMeasurements, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalgeneralMeasurements != null)
                {
                    formatData.BeginIE(IeGeneralMeasurements.GetName(message.OptionalgeneralMeasurements), IeGeneralMeasurements.GetValueText(message.OptionalgeneralMeasurements));
                    IeGeneralMeasurements.FormatIE(message.OptionalgeneralMeasurements, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalantennaSpecificMeasurements != null)
                {
                    formatData.BeginIE(IeAntennaSpecificMeasurements.GetName(message.OptionalantennaSpecificMeasurements), IeAntennaSpecificMeasurements.GetValueText(message.OptionalantennaSpecificMeasurements));
                    IeAntennaSpecificMeasurements.FormatIE(message.OptionalantennaSpecificMeasurements, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bFormatted = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcMeasurementResults;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                bFormatted = true;
            }

            return bFormatted;
        }
    }
}
