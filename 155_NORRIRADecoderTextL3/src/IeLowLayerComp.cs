#pragma warning disable 1591 
namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Linq;
    using System.Text;
    using Messages;
    using Messages.L3;
    using Framework.Text;
    using L3.Tables;
    using SharedUtility;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeLowLayerComp
    {
        public static void FormatIE(this Messages.L3.IeLowLayerComp ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalValuePart != null)
            {
                string value = string.Empty;
                if (ie.OptionalValuePart.LowLayerOctets != null)
                { 
                    formatData.BeginArray("Data (Hex)", string.Empty);
                    foreach (byte item in ie.OptionalValuePart.LowLayerOctets)
                    {
                        value = string.Format("0x{0:X2}", item);
                        formatData.BeginArrayItem(value);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.OptionalNotApplicable != null)
            {
                formatData.BeginIE("Not applicable", IeDummyIE.GetValueText(ie.OptionalNotApplicable));
                IeDummyIE.FormatIE(ie.OptionalNotApplicable, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IeLowLayerComp ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeLowLayerComp ie)
        {
            return "Low layer compatibility";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeClirSuppression
    {
        public static void FormatIE(this Messages.L3.IeClirSuppression ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this Messages.L3.IeClirSuppression ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeClirSuppression ie)
        {
            return "CLIR suppression";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCallingPartyBcdNumber
    {
        public static void FormatIE(this Messages.L3.IeCallingPartyBcdNumber ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Type of Number", string.Format("({0}) {1}", ie.TypeOfNumber, TypeOfNumberTable.Lookup(ie.TypeOfNumber)));
            formatData.AddField("Numbering Plan Identification", string.Format("({0}) {1}", ie.NumberPlanIdentification, NumberPlanIdentificationTable.Lookup(ie.NumberPlanIdentification)));
            if (ie.OptionalcallingPartyBcdNumberOctet3a != null)
            {
                IeCallingPartyBcdNumberOctet3a.FormatIE(ie.OptionalcallingPartyBcdNumberOctet3a, formatData, context);
            }
            SharedUtility.IeBcdNumberString.FormatIE(ie.bcdNumberString, formatData, context);
        }

        public static string GetValueText(this Messages.L3.IeCallingPartyBcdNumber ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeCallingPartyBcdNumber ie)
        {
            return "Calling Party BCD Number";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRepeatIndicator
    {
        public static void FormatIE(this Messages.L3.IeRepeatIndicator ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Repeat Indication", string.Format("({0}) {1}", ie.RepeatIndication, RepeatIndicationTable.Lookup(ie.RepeatIndication)));
        }

        public static string GetValueText(this Messages.L3.IeRepeatIndicator ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeRepeatIndicator ie)
        {
            return "Repeat Indicator";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCalledPartyBcdNumber
    {
        public static void FormatIE(this Messages.L3.IeCalledPartyBcdNumber ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalDATA != null)
            {
                formatData.AddField("Type of Number", string.Format("({0}) {1}", ie.OptionalDATA.TypeOfNumber, TypeOfNumberTable.Lookup(ie.OptionalDATA.TypeOfNumber)));
                formatData.AddField("Numbering Plan Identification", string.Format("({0}) {1}", ie.OptionalDATA.NumberPlanIdentification, NumberPlanIdentificationTable.Lookup(ie.OptionalDATA.NumberPlanIdentification)));
                SharedUtility.IeBcdNumberString.FormatIE(ie.OptionalDATA.bcdNumberString, formatData, context);
            }
            if (ie.OptionalEmpty != null)
            {
                formatData.BeginIE("Empty", IeDummyIE.GetValueText(ie.OptionalEmpty));
                IeDummyIE.FormatIE(ie.OptionalEmpty, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IeCalledPartyBcdNumber ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeCalledPartyBcdNumber ie)
        {
            return "Called Party BCD Number";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCauseOfNoCLI
    {
        public static void FormatIE(this Messages.L3.IeCauseOfNoCLI ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Cause of No CLI", string.Format("({0}) {1}", ie.CauseOfNoCLI, CauseOfNoCLITable.Lookup(ie.CauseOfNoCLI)));
        }

        public static string GetValueText(this Messages.L3.IeCauseOfNoCLI ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeCauseOfNoCLI ie)
        {
            return "Cause of No CLI";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRedirectingPartyBcdNumber
    {
        public static void FormatIE(this Messages.L3.IeRedirectingPartyBcdNumber ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Type of Number", string.Format("({0}) {1}", ie.TypeOfNumber, TypeOfNumberTable.Lookup(ie.TypeOfNumber)));
            formatData.AddField("Numbering Plan Identification", string.Format("({0}) {1}", ie.NumberPlanIdentification, NumberPlanIdentificationTable.Lookup(ie.NumberPlanIdentification)));
            if (ie.OptionalredirectingPartyBcdNumberOctet3a != null)
            {
                IeRedirectingPartyBcdNumberOctet3a.FormatIE(ie.OptionalredirectingPartyBcdNumberOctet3a, formatData, context);
            }
            SharedUtility.IeBcdNumberString.FormatIE(ie.bcdNumberString, formatData, context);
        }

        public static string GetValueText(this Messages.L3.IeRedirectingPartyBcdNumber ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeRedirectingPartyBcdNumber ie)
        {
            return "Redirecting party BCD number";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCallingPartySubaddress
    {
        public static void FormatIE(this Messages.L3.IeCallingPartySubaddress ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Type of subaddress", string.Format("({0}) {1}", ie.TypeOfSubaddress, TypeOfSubaddressTable.Lookup(ie.TypeOfSubaddress)));
            formatData.AddField("Odd/even indicator", string.Format("({0}) {1}", ie.OddEvenIndicator, OddEvenIndicatorTable.Lookup(ie.OddEvenIndicator)));
            string value = string.Empty;
            if (ie.SubaddressInformation != null)
            { 
                formatData.BeginArray("Subaddress information (Hex)", string.Empty);
                foreach (byte item in ie.SubaddressInformation)
                {
                    value = string.Format("0x{0:X2}", item);
                    formatData.BeginArrayItem(value);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3.IeCallingPartySubaddress ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeCallingPartySubaddress ie)
        {
            return "Calling party subaddress";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSsVersionIndicator
    {
        public static void FormatIE(this Messages.L3.IeSsVersionIndicator ie, FormatData formatData, TextDecoderContext context)
        {
            string value = string.Empty;
            if (ie.SS_VersionInformation != null)
            { 
                formatData.BeginArray("SS Version Information (Hex)", string.Empty);
                foreach (byte item in ie.SS_VersionInformation)
                {
                    value = string.Format("0x{0:X2}", item);
                    formatData.BeginArrayItem(value);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3.IeSsVersionIndicator ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeSsVersionIndicator ie)
        {
            return "SS Version Indicator";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCalledPartySubaddress
    {
        public static void FormatIE(this Messages.L3.IeCalledPartySubaddress ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Type of Subaddress", string.Format("({0}) {1}", ie.TypeOfSubaddress, TypeOfSubaddressTable.Lookup(ie.TypeOfSubaddress)));
            formatData.AddField("Odd/Even Indicator", string.Format("({0}) {1}", ie.OddEvenIndicator, OddEvenIndicatorTable.Lookup(ie.OddEvenIndicator)));
            string value = string.Empty;
            if (ie.SubaddressInformation != null)
            { 
                formatData.BeginArray("Subaddress Information (Hex)", string.Empty);
                foreach (byte item in ie.SubaddressInformation)
                {
                    value = string.Format("0x{0:X2}", item);
                    formatData.BeginArrayItem(value);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3.IeCalledPartySubaddress ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeCalledPartySubaddress ie)
        {
            return "Called Party Subaddress";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRedial
    {
        public static void FormatIE(this Messages.L3.IeRedial ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this Messages.L3.IeRedial ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeRedial ie)
        {
            return "Redial";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeClirInvocation
    {
        public static void FormatIE(this Messages.L3.IeClirInvocation ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this Messages.L3.IeClirInvocation ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeClirInvocation ie)
        {
            return "CLIR invocation";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeProgressIndicator
    {
        public static void FormatIE(this Messages.L3.IeProgressIndicator ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Coding standard", string.Format("({0}) {1}", ie.CodingStandard, CodingStandardTable.Lookup(ie.CodingStandard)));
            formatData.AddField("Location", string.Format("({0}) {1}", ie.Location, LocationTable.Lookup(ie.Location)));
            formatData.AddField("Progress description", string.Format("({0}) {1}", ie.ProgressDescription, ProgressDescriptionTable.Lookup(ie.ProgressDescription)));
        }

        public static string GetValueText(this Messages.L3.IeProgressIndicator ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeProgressIndicator ie)
        {
            return "Progress indicator";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeHighLayerComp
    {
        public static void FormatIE(this Messages.L3.IeHighLayerComp ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalOctet3 != null)
            {
                formatData.AddField("Coding standard", ie.OptionalOctet3.CodingStandard);
                formatData.AddField("Interpretation", ie.OptionalOctet3.Interpretation);
                formatData.AddField("Presentation method of protocol profile", ie.OptionalOctet3.PresentationMethodOfProtocolProfile);
                if (ie.OptionalOctet3.OptionalOctet4 != null)
                {
                    formatData.AddField("High layer characteristics identification", ie.OptionalOctet3.OptionalOctet4.HighLayerCharacteristicsIdentification);
                    if (ie.OptionalOctet3.OptionalOctet4.OptionalOctet4A != null)
                    {
                        formatData.AddField("Extended high layer characteristics identification", ie.OptionalOctet3.OptionalOctet4.OptionalOctet4A.ExtendedHighLayerCharacteristicsIdentification);
                    }
                }
            }
        }

        public static string GetValueText(this Messages.L3.IeHighLayerComp ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeHighLayerComp ie)
        {
            return "High layer compatibility";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRedirectingPartySubaddress
    {
        public static void FormatIE(this Messages.L3.IeRedirectingPartySubaddress ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Type of Subaddress", string.Format("({0}) {1}", ie.TypeOfSubaddress, TypeOfSubaddressTable.Lookup(ie.TypeOfSubaddress)));
            formatData.AddField("Odd/Even Indicator", string.Format("({0}) {1}", ie.OddEvenIndicator, OddEvenIndicatorTable.Lookup(ie.OddEvenIndicator)));
            string value = string.Empty;
            if (ie.SubaddressInformation != null)
            { 
                formatData.BeginArray("Subaddress Information (Hex)", string.Empty);
                foreach (byte item in ie.SubaddressInformation)
                {
                    value = string.Format("0x{0:X2}", item);
                    formatData.BeginArrayItem(value);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3.IeRedirectingPartySubaddress ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeRedirectingPartySubaddress ie)
        {
            return "Redirecting Party Subaddress";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSignal
    {
        public static void FormatIE(this Messages.L3.IeSignal ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Signal Value", string.Format("({0}) {1}", ie.SignalValue, SignalValueTable.Lookup(ie.SignalValue)));
        }

        public static string GetValueText(this Messages.L3.IeSignal ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeSignal ie)
        {
            return "Signal";
        }
    }
}
