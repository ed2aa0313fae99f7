namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabBandFDD7
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD7 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalradioFrequencyBandFDD != null)
            {
                string fieldValue = string.Empty;
                fieldValue = string.Format("{0}", Tables.RadioFrequencyBandFDDTable.Lookup(ie.OptionalradioFrequencyBandFDD.Value));
                formatData.AddField("radioFrequencyBandFDD", fieldValue);
            }
            if (ie.OptionalradioFrequencyBandFDD2 != null)
            {
                string fieldValue1 = string.Empty;
                fieldValue1 = string.Format("{0}", Tables.RadioFrequencyBandFDD2Table.Lookup(ie.OptionalradioFrequencyBandFDD2.Value));
                formatData.AddField("radioFrequencyBandFDD2", fieldValue1);
            }
            if (ie.OptionalradioFrequencyBandFDD3 != null)
            {
                string fieldValue2 = string.Empty;
                fieldValue2 = string.Format("{0}", Tables.RadioFrequencyBandFDD3Table.Lookup(ie.OptionalradioFrequencyBandFDD3.Value));
                formatData.AddField("radioFrequencyBandFDD3", fieldValue2);
            }
            formatData.BeginIE("measurementCapability6", IeMeasurementCapabilityExt6.GetValueText(ie.measurementCapability6));
            IeMeasurementCapabilityExt6.FormatIE(ie.measurementCapability6, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD7 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD7 ie)
        {
            return "UE_RadioAccessCapabBandFDD7";
        }
    }
}
