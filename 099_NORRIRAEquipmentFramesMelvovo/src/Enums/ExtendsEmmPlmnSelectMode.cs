/*
 * Provides labels for the two listed EmmPlmnSelectMode values through StringValue. The values come
 * from a dictionary that is filled once by the static constructor.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    [System.CLSCompliant(false)]
    public static class ExtendsEmmPlmnSelectMode
    {
        static Dictionary<EmmPlmnSelectMode, String> emmPlmnSelectModeStrings;

        static ExtendsEmmPlmnSelectMode()
        {
            Dictionary<EmmPlmnSelectMode, String> dictionary = new Dictionary<EmmPlmnSelectMode, String>();
            dictionary.Add(EmmPlmnSelectMode.EmmSelectPlmnAutomatic, "Automatic");
            dictionary.Add(EmmPlmnSelectMode.EmmSelectPlmnManual, "Manual");
            emmPlmnSelectModeStrings = dictionary;
        }

        /// <summary>
        /// EmmSelectPlmnManual returns "Manual". Any value not listed in the dictionary gives ""
        /// instead of null.
        /// </summary>
        public static String StringValue(this EmmPlmnSelectMode value)
        {
            String result;
            emmPlmnSelectModeStrings.TryGetValue(value, out result);
            return result == null ? "" : result;
        }
    }
}
