using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Pctel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEnhancedTopNSignalRequestElement
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalRequestElement ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (null != ie.OptionalCarrierRssiThreshold) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalCarrierRssiThreshold), String.Format("Carrier Rssi Threshold {0}", ie.OptionalCarrierRssiThreshold.Value)); NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalCarrierRssiThreshold, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalNumberOfSignals) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalNumberOfSignals), String.Format("Number Of Signals {0}", ie.OptionalNumberOfSignals.Value)); NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalNumberOfSignals, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalNumberOfTxAntennaPorts) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalNumberOfTxAntennaPorts), String.Format("Number Of TxAntenna Ports {0}", ie.OptionalNumberOfTxAntennaPorts.Value)); NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalNumberOfTxAntennaPorts, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalNumberOfRxAntennaPorts) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalNumberOfRxAntennaPorts), String.Format("Number Of RxAntenna Ports {0}", ie.OptionalNumberOfRxAntennaPorts.Value)); NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalNumberOfRxAntennaPorts, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalCyclicPrefix) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalCyclicPrefix), String.Format("Cyclic Prefix {0}", ie.OptionalCyclicPrefix.Value)); NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalCyclicPrefix, formatData, context); formatData.EndIE(); }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalRequestElement ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalRequestElement ie)
        {
            return "Enhanced TopN Signal Request Element";
        }

    }
}
