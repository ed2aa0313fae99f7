namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabBandFDD5
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD5 ie, FormatData formatData, TextDecoderContext context)
        {
            string fieldValue = string.Empty;
            fieldValue = string.Format("{0}", Tables.RadioFrequencyBandFDD3Table.Lookup(ie.radioFrequencyBandFDD3));
            formatData.AddField("radioFrequencyBandFDD3", fieldValue);
            if (ie.OptionalfddRF_Capability != null)
            {
                string fieldValue1 = string.Empty;
                fieldValue1 = string.Format("{0}", Tables.UE_PowerClassExtTable.Lookup(ie.OptionalfddRF_Capability.ue_PowerClass));
                formatData.AddField("ue-PowerClass", fieldValue1);
                string fieldValue2 = string.Empty;
                fieldValue2 = string.Format("{0}", Tables.TxRxFrequencySeparationTable.Lookup(ie.OptionalfddRF_Capability.txRxFrequencySeparation));
                formatData.AddField("txRxFrequencySeparation", fieldValue2);
            }
            formatData.BeginIE("measurementCapability4", IeMeasurementCapabilityExt4.GetValueText(ie.measurementCapability4));
            IeMeasurementCapabilityExt4.FormatIE(ie.measurementCapability4, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD5 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD5 ie)
        {
            return "UE_RadioAccessCapabBandFDD5";
        }
    }
}
