using System;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Log text decoder functionality for the ML1 Serving Cell Measurements and Evaluation message
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(IdentityRepository.MessageIdentity.QualcommLteServingCellMeasurementsAndEvaluation)]
    [System.ComponentModel.DisplayName("ML1 Serving Cell Measurements and Evaluation")]
    public static class QualcommLteServingCellMeasurementsAndEvaluation
    {
        /// <summary>
        /// Format the message
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">An object where the formatted data should be stored.</param>
        /// <param name="context">Context information for the text decoding.</param>
        private static void FormatMessage(Messages.Qualcomm.QualcommLteServingCellMeasurementsAndEvaluation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMethod = TextUtility.GetFormatMessageMethod("FormatMessageExtended", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
                if (message.OptionalVersion1 != null)
                {
                    formatData.AddField("Earfcn", message.OptionalVersion1.Earfcn);
                    formatData.AddField("Physical Cell Id", message.OptionalVersion1.PhysicalCellId);
                    string currentRelease = string.Empty;
                    if (message.OptionalVersion1.ServingLayerPriority < 8)
                    {
                        currentRelease = string.Format("Release {0}", message.OptionalVersion1.ServingLayerPriority);
                    }
                    else if (message.OptionalVersion1.ServingLayerPriority == 15)
                    {
                        currentRelease = "Baseline";
                    }
                    else
                    {
                        currentRelease = "RESERVED";
                    }
                    formatData.AddField("Current Layer", currentRelease);
                    IeQualcommLteServingCellMeasurementsAndEvaluationVersion1.FormatIE(message.OptionalVersion1.Version1, formatData, context);
                }
                if (message.OptionalVersion3 != null)
                {
                    formatData.AddField("Release", string.Format("{0}.{1:D2}.00", message.OptionalVersion3._3GppStandardsVersion, _3GppStandardsVersionTable.Lookup(message.OptionalVersion3._3GppStandardsVersion)));
                    formatData.AddField("Earfcn", message.OptionalVersion3.Earfcn);
                    formatData.AddField("Physical Cell Id", message.OptionalVersion3.PhysicalCellId);
                    string version = string.Empty;
                    if (message.OptionalVersion3.ServingLayerPriority < 8)
                    {
                        version = string.Format("Release {0}", message.OptionalVersion3.ServingLayerPriority);
                    }
                    else if (message.OptionalVersion3.ServingLayerPriority == 15)
                    {
                        version = "Baseline";
                    }
                    else
                    {
                        version = "RESERVED";
                    }
                    formatData.AddField("Current Layer", version);
                    IeQualcommLteServingCellMeasurementsAndEvaluationVersion3.FormatIE(message.OptionalVersion3.Version3, formatData, context);
                }
                if (message.OptionalVersion4 != null)
                {
                    formatData.AddField("Release", string.Format("{0}.{1:D2}.00", message.OptionalVersion4._3GppStandardsVersion, _3GppStandardsVersionTable.Lookup(message.OptionalVersion4._3GppStandardsVersion)));
                    formatData.AddField("Earfcn", message.OptionalVersion4.Earfcn);
                    formatData.AddField("Physical Cell Id", message.OptionalVersion4.PhysicalCellId);
                    string version = string.Empty;
                    if (message.OptionalVersion4.ServingLayerPriority < 8)
                    {
                        version = string.Format("Release {0}", message.OptionalVersion4.ServingLayerPriority);
                    }
                    else if (message.OptionalVersion4.ServingLayerPriority == 15)
                    {
                        version = "Baseline";
                    }
                    else
                    {
                        version = "RESERVED";
                    }
                    formatData.AddField("Current Layer", version);
                    formatData.BeginIE(IeQualcommLteServingCellMeasurementsAndEvaluationVersion3.GetName(message.OptionalVersion4.Version4), IeQualcommLteServingCellMeasurementsAndEvaluationVersion3.GetValueText(message.OptionalVersion4.Version4));
                    IeQualcommLteServingCellMeasurementsAndEvaluationVersion3.FormatIE(message.OptionalVersion4.Version4, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalVersion5 != null)
                {
                    formatData.AddField("Release", string.Format("{0}.{1:D2}.00", message.OptionalVersion5._3GppStandardsVersion, _3GppStandardsVersionTable.Lookup(message.OptionalVersion5._3GppStandardsVersion)));
                    formatData.AddField("Earfcn", message.OptionalVersion5.Earfcn);
                    formatData.AddField("Physical Cell Id", message.OptionalVersion5.PhysicalCellId);
                    string version = string.Empty;
                    if (message.OptionalVersion5.ServingLayerPriority < 8)
                    {
                        version = string.Format("Release {0}", message.OptionalVersion5.ServingLayerPriority);
                    }
                    else if (message.OptionalVersion5.ServingLayerPriority == 15)
                    {
                        version = "Baseline";
                    }
                    else
                    {
                        version = "RESERVED";
                    }
                    formatData.AddField("Current Layer", version);
                    formatData.BeginIE(IeQualcommLteServingCellMeasurementsAndEvaluationVersion3.GetName(message.OptionalVersion5.Version5), IeQualcommLteServingCellMeasurementsAndEvaluationVersion3.GetValueText(message.OptionalVersion5.Version5));
                    IeQualcommLteServingCellMeasurementsAndEvaluationVersion3.FormatIE(message.OptionalVersion5.Version5, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Format the message
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">An object where the formatted data should be stored.</param>
        /// <param name="context">Context information for the text decoding.</param>
        /// <returns>True if the formatter formatted the specified data, false otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            Messages.Qualcomm.QualcommLteServingCellMeasurementsAndEvaluation typedMessage = message as Messages.Qualcomm.QualcommLteServingCellMeasurementsAndEvaluation;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
