/*
 * Maps each VendorCommonGmmStateValue to a display name through an extension method, using a
 * lookup the static constructor builds once. Values not added, such as Deregistered or Searching,
 * give an empty string. Aliases like READY and STANDBY hold the same number as Ready and Standby,
 * so they return "Ready" and "Standby".
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;

    public static class ExtendsVendorCommonGmmStateValue
    {
        private static Dictionary<VendorCommonGmmStateValue, string> VendorCommonGmmStateValueStrings;

        public static string StringValue(this VendorCommonGmmStateValue value)
        {
            string stringValue;

            // An absent key leaves stringValue null, which sends the call to the empty-string
            // return.
            VendorCommonGmmStateValueStrings.TryGetValue(value, out stringValue);

            if (stringValue != null)
            {
                return stringValue;
            }

            return String.Empty;
        }

        static ExtendsVendorCommonGmmStateValue()
        {
            Dictionary<VendorCommonGmmStateValue, string> temp = new Dictionary<VendorCommonGmmStateValue, string>();

            temp.Add(VendorCommonGmmStateValue.Invalid, "Invalid");
            temp.Add(VendorCommonGmmStateValue.NoGprs, "NoGprs");
            temp.Add(VendorCommonGmmStateValue.Idle, "Idle");
            temp.Add(VendorCommonGmmStateValue.Ready, "Ready");
            temp.Add(VendorCommonGmmStateValue.Standby, "Standby");

            VendorCommonGmmStateValueStrings = temp;
        }
    }
}
