/*
 * Maps MacModeUplinkValue members to fixed strings through a table filled once in the static
 * constructor; the table holds the same three strings as the downlink one.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    public static class ExtendsMacModeUplinkValue
    {
        private static readonly Dictionary<MacModeUplinkValue, string>
            MacModeUplinkValueStrings;

        public static string StringValue(this MacModeUplinkValue value)
        {
            string @string;
            // A value missing from the table leaves the out variable null, so the caller gets an
            // empty string, never null.
            MacModeUplinkValueStrings.TryGetValue(value, out @string);
            return @string ?? string.Empty;
        }

        static ExtendsMacModeUplinkValue()
        {
            var builder
                = new Dictionary<MacModeUplinkValue, string>(3);
            builder.Add(MacModeUplinkValue.Dynamic, "DAICH");
            builder.Add(MacModeUplinkValue.ExtDynamic, "EDAICH");
            builder.Add(MacModeUplinkValue.Exclusive, "DCCH");
            MacModeUplinkValueStrings = builder;
        }
    }
}
