/*
 * Maps MacModeDownlinkValue members to fixed strings through a table that the static constructor
 * builds once and StringValue reads.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    public static class ExtendsMacModeDownlinkValue
    {
        private static readonly Dictionary<MacModeDownlinkValue, string>
            MacModeDownlinkValueStrings;

        public static string StringValue(this MacModeDownlinkValue value)
        {
            string @string;
            // A miss leaves the out variable null, so any value without an entry, such as an
            // undefined cast, yields an empty string rather than null.
            MacModeDownlinkValueStrings.TryGetValue(value, out @string);
            return @string ?? string.Empty;
        }

        static ExtendsMacModeDownlinkValue()
        {
            var builder
                = new Dictionary<MacModeDownlinkValue, string>(3);

            builder.Add(MacModeDownlinkValue.Dynamic, "DAICH");
            builder.Add(MacModeDownlinkValue.ExtDynamic, "EDAICH");
            builder.Add(MacModeDownlinkValue.Exclusive, "DCCH");
            MacModeDownlinkValueStrings = builder;
        }
    }
}
