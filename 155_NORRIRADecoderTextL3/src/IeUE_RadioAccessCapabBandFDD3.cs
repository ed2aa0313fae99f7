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
    public static class IeUE_RadioAccessCapabBandFDD3
    {
        public static void FormatIE(this Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD3 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalradioFrequencyBandFDD != null)
            {
                string temp_OptionalradioFrequencyBandFDD = string.Empty;
                temp_OptionalradioFrequencyBandFDD = string.Format("{0}", Tables.RadioFrequencyBandFDDTable.Lookup(ie.OptionalradioFrequencyBandFDD.Value));
                formatData.AddField("radioFrequencyBandFDD", temp_OptionalradioFrequencyBandFDD);
            }
            if (ie.OptionalradioFrequencyBandFDD2 != null)
            {
                string temp_OptionalradioFrequencyBandFDD2 = string.Empty;
                temp_OptionalradioFrequencyBandFDD2 = string.Format("{0}", Tables.RadioFrequencyBandFDD2Table.Lookup(ie.OptionalradioFrequencyBandFDD2.Value));
                formatData.AddField("radioFrequencyBandFDD2", temp_OptionalradioFrequencyBandFDD2);
            }
            formatData.BeginIE("measurementCapability3", IeMeasurementCapabilityExt3.GetValueText(ie.measurementCapability3));
            IeMeasurementCapabilityExt3.FormatIE(ie.measurementCapability3, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD3 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD3 ie)
        {
            return "UE_RadioAccessCapabBandFDD3";
        }
    }
}
