/*
 * Maps each RRC state value to a localized display string taken from the resource table, and
 * returns an empty string for any value that has no entry.
 */
namespace NORRIRA.Business
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Business.Properties;

    public static class ExtendsRrcStateValue
    {
        private static readonly Dictionary<RrcStateValue, string> RrcStateValueStrings = new Dictionary<RrcStateValue, string>
        {
            {RrcStateValue.IdleMode, Resources.Idle},
            {RrcStateValue.CellPch, Resources.CellPCH},
            {RrcStateValue.UraPch, Resources.URAPch},
            {RrcStateValue.ConnectedCellDch, Resources.Dch},
            {RrcStateValue.CellFach, Resources.Fach}
        };

        public static string StringValue(this RrcStateValue value)
        {
            string result;
            RrcStateValueStrings.TryGetValue(value, out result);
            // TryGetValue leaves result null when the key is missing, so unmapped states give
            // String.Empty rather than null.
            return result ?? String.Empty;
        }
    }
}
