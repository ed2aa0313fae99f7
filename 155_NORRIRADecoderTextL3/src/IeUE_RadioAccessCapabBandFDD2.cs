using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.Messages;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabBandFDD2
    {
        public static void FormatIE(this Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD2 ie, FormatData formatData, TextDecoderContext context)
        {
            string temp_radioFrequencyBandFDD2 = string.Empty;
            temp_radioFrequencyBandFDD2 = string.Format("{0}", Tables.RadioFrequencyBandFDD2Table.Lookup(ie.radioFrequencyBandFDD2));
            formatData.AddField("radioFrequencyBandFDD2", temp_radioFrequencyBandFDD2);
            if (ie.OptionalfddRF_Capability != null)
            {
                string temp_OptionalfddRF_Capability_ue_PowerClass = string.Empty;
                temp_OptionalfddRF_Capability_ue_PowerClass = string.Format("{0}", Tables.UE_PowerClassExtTable.Lookup(ie.OptionalfddRF_Capability.ue_PowerClass));
                formatData.AddField("ue-PowerClass", temp_OptionalfddRF_Capability_ue_PowerClass);
                string temp_OptionalfddRF_Capability_txRxFrequencySeparation = string.Empty;
                temp_OptionalfddRF_Capability_txRxFrequencySeparation = string.Format("{0}", Tables.TxRxFrequencySeparationTable.Lookup(ie.OptionalfddRF_Capability.txRxFrequencySeparation));
                formatData.AddField("txRxFrequencySeparation", temp_OptionalfddRF_Capability_txRxFrequencySeparation);
            }
            formatData.BeginIE("measurementCapability2", IeMeasurementCapabilityExt2.GetValueText(ie.measurementCapability2));
            IeMeasurementCapabilityExt2.FormatIE(ie.measurementCapability2, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD2 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD2 ie)
        {
            return "UE_RadioAccessCapabBandFDD2";
        }
    }
}
