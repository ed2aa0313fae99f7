using System;
using System.Windows;
using System.Text;
using System.CodeDom.Compiler;

using Decoder = NORRIRA.Decoder;
using Identity = NORRIRA.IdentityRepository;
using Linq = System.Linq;
using DecClasses = NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeMeasurementReport_v8a0_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasurementReport_v8a0_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionallateNonCriticalExtension != null)
            {
                formatData.BeginIE("lateNonCriticalExtension", IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
                IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnonCriticalExtension != null)
            {
            }
        }
        
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasurementReport_v8a0_IEs ie)
        {
            String retVal = String.Empty;
            return retVal;
        }
        
        public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasurementReport_v8a0_IEs ie)
        {
            String retVal = "MeasurementReport-v8a0-IEs";
            return retVal;
        }
    }
}
