using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMsGeranIuModeRadioAccessCapability_ValuePart
    {
        /// <summary>
        /// Formats the IE into the formatData
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMsGeranIuModeRadioAccessCapability_ValuePart ie, FormatData formatData, TextDecoderContext context)
        { 
            formatData.BeginIE(IeGeran_MsRfCapability_GSM.GetName(ie.rfCapabilityGsm), IeGeran_MsRfCapability_GSM.GetValueText(ie.rfCapabilityGsm)); 
            IeGeran_MsRfCapability_GSM.FormatIE(ie.rfCapabilityGsm,formatData, context); 
            formatData.EndIE(); 
            formatData.BeginIE(IeGeran_MsGeranIuModeRlcCapability.GetName(ie.rlcCapability), IeGeran_MsGeranIuModeRlcCapability.GetValueText(ie.rlcCapability)); 
            IeGeran_MsGeranIuModeRlcCapability.FormatIE(ie.rlcCapability,formatData, context); 
            formatData.EndIE(); 
            formatData.BeginIE(IeGeran_PdcpCapability.GetName(ie.pdcpCapability), IeGeran_PdcpCapability.GetValueText(ie.pdcpCapability)); 
            IeGeran_PdcpCapability.FormatIE(ie.pdcpCapability,formatData, context); 
            formatData.EndIE(); 
            formatData.BeginIE(IeGeran_MsMultiModeAndMultiRatCapability.GetName(ie.multiModeMultiRatCapability), IeGeran_MsMultiModeAndMultiRatCapability.GetValueText(ie.multiModeMultiRatCapability)); 
            IeGeran_MsMultiModeAndMultiRatCapability.FormatIE(ie.multiModeMultiRatCapability,formatData, context); 
            formatData.EndIE(); 
            formatData.BeginIE(IeGeran_SecurityCapability.GetName(ie.securityCapability), IeGeran_SecurityCapability.GetValueText(ie.securityCapability)); 
            IeGeran_SecurityCapability.FormatIE(ie.securityCapability,formatData, context); 
            formatData.EndIE(); 
            formatData.BeginIE(IeGeran_MsPositioningCapability.GetName(ie.positioningCapability), IeGeran_MsPositioningCapability.GetValueText(ie.positioningCapability)); 
            IeGeran_MsPositioningCapability.FormatIE(ie.positioningCapability,formatData, context); 
            formatData.EndIE(); 
            formatData.BeginIE(IeGeran_MsMeasurementCapability.GetName(ie.measurementCapability), IeGeran_MsMeasurementCapability.GetValueText(ie.measurementCapability)); 
            IeGeran_MsMeasurementCapability.FormatIE(ie.measurementCapability,formatData, context); 
            formatData.EndIE(); 
            formatData.AddField("FLO Iu Capability", string.Format("({0}) {1}",ie.FloIuCapability,FloIuCapabilityTable.Lookup(ie.FloIuCapability)));
        }
        #region Common version of format IE.
        /// <summary>
        /// Returns the IE value as a string, excluding the name.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMsGeranIuModeRadioAccessCapability_ValuePart ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMsGeranIuModeRadioAccessCapability_ValuePart ie)
        {
            return "Value Part";
        }
        #endregion
    }
}
