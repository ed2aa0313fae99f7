namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Reflection;
    
    using NORRIRA.Core;
    
    using NORRIRA.DataModel;
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    
    [System.ComponentModel.DisplayName("ML1 Connected Mode LTE Intra-Frequency Measurement Results")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteConnectedModeLteIntraFrequencyMeasurementResults)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommLteConnectedModeLteIntraFrequencyMeasurementResults
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteConnectedModeLteIntraFrequencyMeasurementResults message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod(usrur8s.ktz(8133), System.Reflection.Assembly.GetExecutingAssembly());
            if (method != null)
            {
                method.Invoke(null, new object[]{message, formatData, context});
            }

            formatData.AddField(usrur8s.ktz(20235), message.Version);
            if (message.OptionalVersionKnown != null)
            {
                if (message.OptionalVersionKnown.OptionalVersion3or4 != null)
                {
                    string servingCellIndexField = string.Empty;
                    servingCellIndexField = string.Format(usrur8s.ktz(8110), ServingCellIndexTable.Lookup(message.OptionalVersionKnown.OptionalVersion3or4.ServingCellIndex));
                    formatData.AddField(usrur8s.ktz(9901), servingCellIndexField);
                }

                {
                    ushort? val = message.OptionalVersionKnown.OptionalEarfcn;
                    int? nullable = (val == null ? (int?)null : new int?((int)val));
                    if (nullable != null)
                    {
                        formatData.AddField(usrur8s.ktz(8594), message.OptionalVersionKnown.OptionalEarfcn);
                    }
                    
                    uint? val2 = message.OptionalVersionKnown.OptionalEarfcn32bits;
                    if (val2 != null)
                    {
                        formatData.AddField(usrur8s.ktz(8594), message.OptionalVersionKnown.OptionalEarfcn32bits);
                    }
                }

                formatData.AddField(usrur8s.ktz(26505), message.OptionalVersionKnown.ServingPhysicalCellId);
                formatData.AddField(usrur8s.ktz(11068), message.OptionalVersionKnown.SubframeNumber);

                if (message.OptionalVersionKnown.OptionalVersion1 != null)
                {
                    formatData.AddField(usrur8s.ktz(15679), string.Format(usrur8s.ktz(8135), message.OptionalVersionKnown.OptionalVersion1.ServingFilteredRsrp_dBm));
                    formatData.AddField(usrur8s.ktz(11586), string.Format(usrur8s.ktz(8135), message.OptionalVersionKnown.OptionalVersion1.ServingFilteredRsrq_dB));
                }

                if (message.OptionalVersionKnown.OptionalVersion2or3 != null)
                {
                    formatData.AddField(usrur8s.ktz(15679), string.Format(usrur8s.ktz(8135), message.OptionalVersionKnown.OptionalVersion2or3.ServingFilteredRsrp_dBm));
                    formatData.AddField(usrur8s.ktz(11586), string.Format(usrur8s.ktz(8135), message.OptionalVersionKnown.OptionalVersion2or3.ServingFilteredRsrq_dB));
                }

                if (message.OptionalVersionKnown.OptionalVersion4 != null)
                {
                    formatData.AddField(usrur8s.ktz(15679), string.Format(usrur8s.ktz(8135), message.OptionalVersionKnown.OptionalVersion4.ServingFilteredRsrp_dBm));
                    formatData.AddField(usrur8s.ktz(11586), string.Format(usrur8s.ktz(8135), message.OptionalVersionKnown.OptionalVersion4.ServingFilteredRsrq_dB));
                }

                formatData.AddField(usrur8s.ktz(6126), message.OptionalVersionKnown.NumberOfMeasuredNeighborCells);
                formatData.AddField(usrur8s.ktz(19692), message.OptionalVersionKnown.NumberOfDetectedCells);
                string field = string.Empty;
                if (message.OptionalVersionKnown.OptionalMeasuredNeighborCells != null)
                {
                    formatData.BeginArray(usrur8s.ktz(14797), string.Empty);
                    foreach (var item in message.OptionalVersionKnown.OptionalMeasuredNeighborCells)
                    {
                        formatData.BeginArrayItem(field);
                        IeMeasuredNeighborCellsItem.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                field = string.Empty;
                if (message.OptionalVersionKnown.OptionalDetectedPhysicalCells != null)
                {
                    formatData.BeginArray(usrur8s.ktz(13325), string.Empty);
                    foreach (var item in message.OptionalVersionKnown.OptionalDetectedPhysicalCells)
                    {
                        formatData.BeginArrayItem(field);
                        IeDetectedPhysicalCellsItem.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;
            var actual = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteConnectedModeLteIntraFrequencyMeasurementResults;
            if (actual != null)
            {
                FormatMessage(actual, formatData, context);
                returnValue = true;
            }
            
            return returnValue;
        }
    }
}
