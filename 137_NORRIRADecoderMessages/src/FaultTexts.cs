namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    // The field names and texts of the part's range fault warnings; the classes that hold them stood nowhere (each file
    // came from another generator and names its own). Their texts are written from their names.

    /// <summary>The code domain scan request's fault texts.</summary>
    internal static class Strings
    {
        internal const string ArgumentOutofRangeHumanReadableMapping = "Scan number";
        internal const string ScanNumberExplaination = "The scan number is 0 to 254";
    }

    /// <summary>The DTI scan layer 3 data's fault texts.</summary>
    internal static class Resources
    {
        internal const string IE_NofL3MessagesInJamDataMsg = "Number of layer 3 messages";
        internal const string IE_NofL3MessagesInfoMessage2 = "At most 10 layer 3 messages";
        internal const string IE_NofL3MsgBytesFault = "Layer 3 message length";
        internal const string IE_NofL3MsgBytesWarning = "At most 31 bytes of the message are read";
    }

    /// <summary>The enhanced power element's field names and fault texts.</summary>
    internal static class MessageResources
    {
        internal static class SharedValues
        {
            internal const string IE_DataMode = "Data Mode";
        }

        internal static class SharedStrings
        {
            internal const string S_RangeFaultWarningDesc = "Value outside the range of the specification";
        }

        internal static class IeEnhancedPowerElementValues
        {
            internal const string IE_Reserved = "Reserved";
        }
    }

    /// <summary>The code domain scan data response's fault text.</summary>
    internal static class Constants
    {
        internal const string Ie_Value_Outside_Spec_Limit_Fault = "Value outside the limit of the specification";
    }

    /// <summary>The RSSI scan request's fault texts, read by their resource names.</summary>
    internal static class Extensions
    {
        internal static class RS
        {
            private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
            {
                { "MsgFields_Value_Discarded", "Value discarded" },
                { "MsgFields_IgnoredDueToValue", "Ignored due to its value" },
            };

            /// <summary>The text of the resource <paramref name="name"/>; a name that holds none is its own text.</summary>
            internal static string SR(string name)
            {
                string text;
                return texts.TryGetValue(name, out text) ? text : name;
            }
        }
    }

    /// <summary>Formats the fault texts of the LTE reference signal blocks.</summary>
    internal static class Localization
    {
        internal static string FormatMessageDetail(string format, params object[] args)
        {
            return string.Format(CultureInfo.CurrentCulture, format, args);
        }
    }

    /// <summary>The field names of the LTE reference signal blocks' faults (formats: the value read is {0}).</summary>
    internal static class MessageTitle
    {
        internal const string InvalidCellId = "Invalid cell id {0}";
        internal const string DataRead = "Value read {0}";
    }

    /// <summary>The ranges of the LTE reference signal blocks' faults.</summary>
    internal static class MessageDetail
    {
        internal const string RangeBetween = "{0} to {1}";
        internal const string RangeGreaterThanOrEqualTo = "{0} or more";
    }

    /// <summary>The field name of the DTI pilot data block's faults.</summary>
    internal static class DecoderMessage
    {
        internal const string FieldCode = "Field";
    }

    /// <summary>The qualifiers (field and range) of the DTI pilot data block's faults.</summary>
    internal static class Qualifier
    {
        internal const string SIR = "SIR, -3000 to 3000 (x 0.01 dB)";
    }
}

namespace NORRIRA.Decoder.Messages.Pctel
{
    using System.Globalization;

    /// <summary>
    /// Reader of the part's hidden strings (the obfuscator's string table), which stands nowhere: a pass-through that
    /// decodes nothing; the hidden string read by its four numbers is those numbers.
    /// </summary>
    public static class ngnwaswwpjteuzurbyg
    {
        public static string ltgosgpz(int a, int b, int c, int d)
        {
            return string.Join(",", a.ToString(CultureInfo.InvariantCulture), b.ToString(CultureInfo.InvariantCulture),
                c.ToString(CultureInfo.InvariantCulture), d.ToString(CultureInfo.InvariantCulture));
        }
    }
}
