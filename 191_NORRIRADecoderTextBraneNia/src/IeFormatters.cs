// Written for this build: text formatters of the information elements that the message formatters call and that stood
// nowhere. Each shows its IE's decoded fields in the order 020 declares them (WrittenIe.FormatFields); its name is the
// IE's name in brackets, as the generated formatters beside them give theirs. Guess: the original labels are not known.
namespace NORRIRA.Decoder.Text.BraneNia
{
    using System;
    using System.Collections;
    using System.Linq;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>Shows the decoded fields of an information element.</summary>
    internal static class WrittenIe
    {
        internal static void FormatFields(object ie, FormatData formatData)
        {
            foreach (PropertyInfo property in ie.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(p => p.GetIndexParameters().Length == 0).OrderBy(p => p.MetadataToken))
            {
                object value = property.GetValue(ie, null);
                if (value == null)
                {
                    continue;
                }
                string name = property.Name.StartsWith("Optional", StringComparison.Ordinal) ? property.Name.Substring("Optional".Length) : property.Name;
                if (IsPlain(value))
                {
                    formatData.AddField(name, value);
                }
                else if (value is IEnumerable)
                {
                    formatData.BeginArray(name, string.Empty);
                    foreach (object item in (IEnumerable)value)
                    {
                        if (IsPlain(item))
                        {
                            formatData.AddField(name, item);
                        }
                        else if (item != null)
                        {
                            formatData.BeginArrayItem();
                            FormatFields(item, formatData);
                            formatData.EndArrayItem();
                        }
                    }
                    formatData.EndArray();
                }
                else
                {
                    formatData.BeginIE(name);
                    FormatFields(value, formatData);
                    formatData.EndIE();
                }
            }
        }

        private static bool IsPlain(object value)
        {
            return value == null || value is string || value.GetType().IsPrimitive || value.GetType().IsEnum || value is decimal;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBearerContextInformation
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeBearerContextInformation ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeBearerContextInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeBearerContextInformation ie)
        {
            return "[BearerContextInformation]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDownlinkControlInformationBitSwap
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeDownlinkControlInformationBitSwap ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeDownlinkControlInformationBitSwap ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeDownlinkControlInformationBitSwap ie)
        {
            return "[DownlinkControlInformationBitSwap]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrequencyProgressIE
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeFrequencyProgressIE ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeFrequencyProgressIE ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeFrequencyProgressIE ie)
        {
            return "[FrequencyProgressIE]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGMMState
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeGMMState ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeGMMState ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeGMMState ie)
        {
            return "[GMMState]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGMMTimer
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeGMMTimer ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeGMMTimer ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeGMMTimer ie)
        {
            return "[GMMTimer]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGanState
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeGanState ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeGanState ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeGanState ie)
        {
            return "[GanState]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteDlRbInfo
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeLteDlRbInfo ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeLteDlRbInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeLteDlRbInfo ie)
        {
            return "[LteDlRbInfo]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLtePdcpConfiguration
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpConfiguration ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpConfiguration ie)
        {
            return "[LtePdcpConfiguration]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteRlcConfiguration
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeLteRlcConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeLteRlcConfiguration ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeLteRlcConfiguration ie)
        {
            return "[LteRlcConfiguration]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteUlRbInfo
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeLteUlRbInfo ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeLteUlRbInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeLteUlRbInfo ie)
        {
            return "[LteUlRbInfo]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMphMeasurementReport_MultiTxPower
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_MultiTxPower ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_MultiTxPower ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_MultiTxPower ie)
        {
            return "[MphMeasurementReport_MultiTxPower]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMphMeasurementReport_WcdmaNeighbor
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_WcdmaNeighbor ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_WcdmaNeighbor ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_WcdmaNeighbor ie)
        {
            return "[MphMeasurementReport_WcdmaNeighbor]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePDPQoS
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IePDPQoS ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IePDPQoS ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IePDPQoS ie)
        {
            return "[PDPQoS]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePHY_LAS_IF_TXPC_PowerValue_t
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_TXPC_PowerValue_t ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_TXPC_PowerValue_t ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_TXPC_PowerValue_t ie)
        {
            return "[PHY_LAS_IF_TXPC_PowerValue_t]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePHY_LAS_IF_UL_GrantFromPHY_t
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_UL_GrantFromPHY_t ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_UL_GrantFromPHY_t ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_UL_GrantFromPHY_t ie)
        {
            return "[PHY_LAS_IF_UL_GrantFromPHY_t]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePdnConnectionInfo
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IePdnConnectionInfo ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IePdnConnectionInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IePdnConnectionInfo ie)
        {
            return "[PdnConnectionInfo]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeProbeDecoderAsciiParameter
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderAsciiParameter ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderAsciiParameter ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderAsciiParameter ie)
        {
            return "[ProbeDecoderAsciiParameter]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeProbeDecoderTextDescription
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderTextDescription ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderTextDescription ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderTextDescription ie)
        {
            return "[ProbeDecoderTextDescription]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeProbeDecoderValueElementInvalid
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderValueElementInvalid ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderValueElementInvalid ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderValueElementInvalid ie)
        {
            return "[ProbeDecoderValueElementInvalid]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLCState
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeRLCState ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeRLCState ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeRLCState ie)
        {
            return "[RLCState]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRandomAccessPreambleTxPower
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeRandomAccessPreambleTxPower ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeRandomAccessPreambleTxPower ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeRandomAccessPreambleTxPower ie)
        {
            return "[RandomAccessPreambleTxPower]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRankIndicator
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeRankIndicator ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeRankIndicator ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeRankIndicator ie)
        {
            return "[RankIndicator]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSMCState
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeSMCState ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeSMCState ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeSMCState ie)
        {
            return "[SMCState]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSessionList
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeSessionList ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeSessionList ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeSessionList ie)
        {
            return "[SessionList]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSndcpBitrateUl
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeSndcpBitrateUl ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeSndcpBitrateUl ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeSndcpBitrateUl ie)
        {
            return "[SndcpBitrateUl]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT3212Description
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeT3212Description ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeT3212Description ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeT3212Description ie)
        {
            return "[T3212Description]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT3212DescriptionIntermediate
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeT3212DescriptionIntermediate ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeT3212DescriptionIntermediate ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeT3212DescriptionIntermediate ie)
        {
            return "[T3212DescriptionIntermediate]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCRI_Cleanup
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTCRI_Cleanup ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTCRI_Cleanup ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTCRI_Cleanup ie)
        {
            return "[TCRI_Cleanup]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCRI_GetTestCodeVersion
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTCRI_GetTestCodeVersion ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTCRI_GetTestCodeVersion ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTCRI_GetTestCodeVersion ie)
        {
            return "[TCRI_GetTestCodeVersion]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCRI_Licensing
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTCRI_Licensing ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTCRI_Licensing ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTCRI_Licensing ie)
        {
            return "[TCRI_Licensing]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTLLI
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTLLI ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTLLI ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTLLI ie)
        {
            return "[TLLI]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeThreeGGPRSAdditionalMeasurementParameters2
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeThreeGGPRSAdditionalMeasurementParameters2 ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeThreeGGPRSAdditionalMeasurementParameters2 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeThreeGGPRSAdditionalMeasurementParameters2 ie)
        {
            return "[ThreeGGPRSAdditionalMeasurementParameters2]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeThreeGMeasurementInformation
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeThreeGMeasurementInformation ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeThreeGMeasurementInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeThreeGMeasurementInformation ie)
        {
            return "[ThreeGMeasurementInformation]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpBurstMetricData_t
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpBurstMetricData_t ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpBurstMetricData_t ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpBurstMetricData_t ie)
        {
            return "[TvpBurstMetricData_t]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpCCCause
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpCCCause ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpCCCause ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpCCCause ie)
        {
            return "[TvpCCCause]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpCellConfiguration
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpCellConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpCellConfiguration ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpCellConfiguration ie)
        {
            return "[TvpCellConfiguration]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpCellSupport
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpCellSupport ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpCellSupport ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpCellSupport ie)
        {
            return "[TvpCellSupport]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpCommandAckType
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpCommandAckType ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpCommandAckType ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpCommandAckType ie)
        {
            return "[TvpCommandAckType]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpEgprsDLHeaderDescr
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpEgprsDLHeaderDescr ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpEgprsDLHeaderDescr ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpEgprsDLHeaderDescr ie)
        {
            return "[TvpEgprsDLHeaderDescr]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpEgprsPdchHeader1DL
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpEgprsPdchHeader1DL ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpEgprsPdchHeader1DL ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpEgprsPdchHeader1DL ie)
        {
            return "[TvpEgprsPdchHeader1DL]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpEgprsULHeaderDescr
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpEgprsULHeaderDescr ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpEgprsULHeaderDescr ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpEgprsULHeaderDescr ie)
        {
            return "[TvpEgprsULHeaderDescr]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpHeaderBlockWcdmaLayer1
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpHeaderBlockWcdmaLayer1 ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpHeaderBlockWcdmaLayer1 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpHeaderBlockWcdmaLayer1 ie)
        {
            return "[TvpHeaderBlockWcdmaLayer1]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpLlc_Sapi
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpLlc_Sapi ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpLlc_Sapi ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpLlc_Sapi ie)
        {
            return "[TvpLlc_Sapi]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpMmInternalCause
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpMmInternalCause ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpMmInternalCause ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpMmInternalCause ie)
        {
            return "[TvpMmInternalCause]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpPdchHeaderCcch
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpPdchHeaderCcch ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpPdchHeaderCcch ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpPdchHeaderCcch ie)
        {
            return "[TvpPdchHeaderCcch]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpQualityOfService
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpQualityOfService ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpQualityOfService ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpQualityOfService ie)
        {
            return "[TvpQualityOfService]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpRRState
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpRRState ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpRRState ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpRRState ie)
        {
            return "[TvpRRState]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpRrcDlCcchMsgContent
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpRrcDlCcchMsgContent ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpRrcDlCcchMsgContent ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpRrcDlCcchMsgContent ie)
        {
            return "[TvpRrcDlCcchMsgContent]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpRrcDlDcchMsgContent
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpRrcDlDcchMsgContent ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpRrcDlDcchMsgContent ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpRrcDlDcchMsgContent ie)
        {
            return "[TvpRrcDlDcchMsgContent]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpRrcUlDcchMsgContent
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpRrcUlDcchMsgContent ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpRrcUlDcchMsgContent ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpRrcUlDcchMsgContent ie)
        {
            return "[TvpRrcUlDcchMsgContent]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpS3Info_t
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpS3Info_t ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpS3Info_t ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpS3Info_t ie)
        {
            return "[TvpS3Info_t]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpTrainingSequence
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpTrainingSequence ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpTrainingSequence ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpTrainingSequence ie)
        {
            return "[TvpTrainingSequence]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpUEInitiatedDetachType
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpUEInitiatedDetachType ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpUEInitiatedDetachType ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpUEInitiatedDetachType ie)
        {
            return "[TvpUEInitiatedDetachType]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlInfo
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeUlInfo ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeUlInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeUlInfo ie)
        {
            return "[UlInfo]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTagAndValueTxPower
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTagAndValueTxPower ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTagAndValueTxPower ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTagAndValueTxPower ie)
        {
            return "[TagAndValueTxPower]";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWidebandCqiCodeword
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeWidebandCqiCodeword ie, FormatData formatData, TextDecoderContext context)
        {
            WrittenIe.FormatFields(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeWidebandCqiCodeword ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeWidebandCqiCodeword ie)
        {
            return "[WidebandCqiCodeword]";
        }
    }
}
