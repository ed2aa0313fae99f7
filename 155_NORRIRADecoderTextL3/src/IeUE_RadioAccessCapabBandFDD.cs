using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabBandFDD
    {
        //- sequence fields - ///////////////////////////////////////////////////
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD ie,
            FormatData formatData, TextDecoderContext context)
        {
            string strValue = String.Empty;
            strValue = string.Format("{0}", RadioFrequencyBandFDDTable.Lookup(ie.radioFrequencyBandFDD));
            formatData.AddField("radioFrequencyBandFDD", strValue, new object[] {});
            if (ie.OptionalfddRF_Capability != null)
            {
                strValue = String.Empty;
                strValue = string.Format("{0}", UE_PowerClassExtTable.Lookup(ie.OptionalfddRF_Capability.ue_PowerClass));
                formatData.AddField("ue-PowerClass", strValue, new object[] {});
                strValue = String.Empty;
                strValue = string.Format("{0}", TxRxFrequencySeparationTable.Lookup(ie.OptionalfddRF_Capability.txRxFrequencySeparation));
                formatData.AddField("txRxFrequencySeparation", strValue, new object[] {});
            }
            formatData.BeginIE("measurementCapability", IeMeasurementCapabilityExt.GetValueText(ie.measurementCapability));
            IeMeasurementCapabilityExt.FormatIE(ie.measurementCapability, formatData, context);
            formatData.EndIE();
        }
        //------------------------------------------------------------------------

        //- sequence value text -////////////////////////////////////////////////
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD ie)
        {
            return String.Empty;
        }
        //------------------------------------------------------------------------

        //- sequence naming -////////////////////////////////////////////////////
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD ie)
        {
            return "UE_RadioAccessCapabBandFDD";
        }
    }
    //------------------------------------------------------------------------
}
