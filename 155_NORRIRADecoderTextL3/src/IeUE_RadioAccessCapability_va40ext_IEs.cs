using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapability_va40ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_va40ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_RadioAccessCapabBandCombList_va40ext != null)
            {
                formatData.BeginIE("ue-RadioAccessCapabBandCombList-va40ext", IeUE_RadioAccessCapabBandCombList_va40ext.GetValueText(ie.Optionalue_RadioAccessCapabBandCombList_va40ext));
                IeUE_RadioAccessCapabBandCombList_va40ext.FormatIE(ie.Optionalue_RadioAccessCapabBandCombList_va40ext, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("physicalChannelCapability", IePhysicalChannelCapability_va40ext.GetValueText(ie.physicalChannelCapability));
            IePhysicalChannelCapability_va40ext.FormatIE(ie.physicalChannelCapability, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("rlc-Capability", IeRLC_Capability_va40ext.GetValueText(ie.rlc_Capability));
            IeRLC_Capability_va40ext.FormatIE(ie.rlc_Capability, formatData, context);
            formatData.EndIE();
            if (ie.OptionalmeasurementCapability != null)
            {
                formatData.BeginIE("measurementCapability", IeMeasurementCapability_va40ext.GetValueText(ie.OptionalmeasurementCapability));
                IeMeasurementCapability_va40ext.FormatIE(ie.OptionalmeasurementCapability, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsupportOfMUMIMO != null)
            {
                string valueEnumsupportOfMUMIMO = string.Empty;
                if (ie.OptionalsupportOfMUMIMO.supportOfMUMIMO == 0)
                {
                    valueEnumsupportOfMUMIMO = "uplink";
                }
                else if (ie.OptionalsupportOfMUMIMO.supportOfMUMIMO == 1)
                {
                    valueEnumsupportOfMUMIMO = "uplink-and-downlink";
                }
                else
                    valueEnumsupportOfMUMIMO = "ERROR Unknown enum";
                formatData.AddField("supportOfMUMIMO", valueEnumsupportOfMUMIMO);
            }
            if (ie.OptionalsupportForDualCellMimoInDifferentBands != null)
            {
                formatData.BeginIE("supportForDualCellMimoInDifferentBands: true", IeDummyIE.GetValueText(ie.OptionalsupportForDualCellMimoInDifferentBands));
                IeDummyIE.FormatIE(ie.OptionalsupportForDualCellMimoInDifferentBands, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_BasedNetworkPerformanceMeasurementsParameters != null)
            {
                formatData.BeginIE("ue-BasedNetworkPerformanceMeasurementsParameters", IeUE_BasedNetworkPerformanceMeasurementsParameters.GetValueText(ie.Optionalue_BasedNetworkPerformanceMeasurementsParameters));
                IeUE_BasedNetworkPerformanceMeasurementsParameters.FormatIE(ie.Optionalue_BasedNetworkPerformanceMeasurementsParameters, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsupportOfUTRANANR != null)
            {
                formatData.BeginIE("supportOfUTRANANR: true", IeDummyIE.GetValueText(ie.OptionalsupportOfUTRANANR));
                IeDummyIE.FormatIE(ie.OptionalsupportOfUTRANANR, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_RadioAccessCapabBandFDDList4 != null)
            {
                formatData.BeginIE("ue-RadioAccessCapabBandFDDList4", IeUE_RadioAccessCapabBandFDDList4.GetValueText(ie.Optionalue_RadioAccessCapabBandFDDList4));
                IeUE_RadioAccessCapabBandFDDList4.FormatIE(ie.Optionalue_RadioAccessCapabBandFDDList4, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_va40ext_IEs ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_va40ext_IEs ie)
        {
            return "UE_RadioAccessCapability_va40ext_IEs";
        }
    }
}
