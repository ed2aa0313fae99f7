/*
 * Turns MobileBehaviorModified values into display labels through the StringValue extension
 * method. The lookup table is built once by the static constructor before first use.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    public static class ExtendsMobileBehaviorModified
    {
        private static Dictionary<MobileBehaviorModified, string> MobileBehaviorStrings;

        public static string StringValue(this MobileBehaviorModified value)
        {
            string v;
            // On a miss TryGetValue leaves v null, so an unmapped value returns an empty string
            // instead of throwing.
            MobileBehaviorStrings.TryGetValue(value, out v);
            if (v != null)
            {
                return v;
            }

            return string.Empty;
        }

        static ExtendsMobileBehaviorModified()
        {
            Dictionary<MobileBehaviorModified, string> d = new Dictionary<MobileBehaviorModified, string>();
            d.Add(MobileBehaviorModified.Invalid, "Inactive");
            d.Add(MobileBehaviorModified.Ordered, "Locked");
            d.Add(MobileBehaviorModified.Active, "User selectable");
            MobileBehaviorStrings = d;
        }
    }
}
