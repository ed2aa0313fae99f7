/*
 * Converts an EvdoRevisionValue to its single-character revision label through a static table.
 */
using System.Collections.Generic;

namespace NORRIRA.Business
{
    public static class ExtendsEvdoRevisionValue
    {
        private static Dictionary<EvdoRevisionValue, string> m_lookupTable = new Dictionary<EvdoRevisionValue,string>
        {
            {EvdoRevisionValue.Revision0, "0"},
            {EvdoRevisionValue.RevisionA, "A"},
            {EvdoRevisionValue.RevisionB, "B"},
        };

        public static string StringValue(this EvdoRevisionValue value)
        {
            string returnValue;
            m_lookupTable.TryGetValue(value, out returnValue);

            // For values not in the table, TryGetValue leaves the result null, so those values
            // come back as an empty string.
            return returnValue == null ? string.Empty : returnValue;
        }
    }
}
