/*
 * Builds the text commands that switch tracing on and off. The typed overloads cast each
 * trace-group enum to its integer value and pass the results to the integer overload. That
 * overload writes one block per non-empty group: the entity id, then "(0x", then a hex mask whose
 * set bits are the group numbers. Empty or null groups are left out, and the whole string is
 * upper-cased.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;
using NORRIRA.Equipment.Nokia.Enums;

namespace NORRIRA.Equipment.Nokia.Utility
{
    internal static class NTraceBuilder
    {
        /// <summary>
        /// Digit characters of the bit string that GetGroupHexValue parses in base 2.
        /// </summary>
        private const char Off = '0';
        private const char On = '1';

        internal static string GetActivateCommand(IEnumerable<ControlTraceGroups> group0, IEnumerable<GsmL1TraceGroups> group1, IEnumerable<GsmTraceGroups> group2, IEnumerable<WcdmaL1TraceGroups> group3, IEnumerable<WcdmaTraceGroups> group4, IEnumerable<CoreNetworkTraceGroups> group5)
        {
            // Location is passed as an empty list, so AddEntity writes no location block.
            return GetActivateCommand(group0, group1, group2, group3, group4, group5, new List<LocationTraceGroups>());
        }

        internal static string GetActivateCommand(IEnumerable<ControlTraceGroups> group0, IEnumerable<GsmL1TraceGroups> group1, IEnumerable<GsmTraceGroups> group2, IEnumerable<WcdmaL1TraceGroups> group3, IEnumerable<WcdmaTraceGroups> group4, IEnumerable<CoreNetworkTraceGroups> group5, IEnumerable<LocationTraceGroups> group7)
        {
            // Each converter casts the enum to its underlying int, so an enum member's value
            // becomes its bit position in the mask.
            Converter<ControlTraceGroups, int> controlConverter = (g) => { return (int)g; };
            Converter<GsmL1TraceGroups, int> gsmL1Converter = (g) => { return (int)g; };
            Converter<GsmTraceGroups, int> gsmConverter = (g) => { return (int)g; };
            Converter<WcdmaL1TraceGroups, int> wcdmaL1Converter = (g) => { return (int)g; };
            Converter<WcdmaTraceGroups, int> wcdmaConverter = (g) => { return (int)g; };
            Converter<CoreNetworkTraceGroups, int> coreNetworkConverter = (g) => { return (int)g; };
            Converter<LocationTraceGroups, int> locationConverter = (g) => { return (int)g; };

            // ConvertAll enumerates every argument at once, so passing a null group to this
            // overload throws instead of being skipped.
            return GetActivateCommand(AsInt(group0, controlConverter), AsInt(group1, gsmL1Converter), AsInt(group2, gsmConverter), AsInt(group3, wcdmaL1Converter), AsInt(group4, wcdmaConverter), AsInt(group5, coreNetworkConverter), AsInt(group7, locationConverter));
        }

        internal static string GetActivateCommand(IEnumerable<int> group0, IEnumerable<int> group1, IEnumerable<int> group2, IEnumerable<int> group3, IEnumerable<int> group4, IEnumerable<int> group5)
        {
            // A null location group is allowed here, because AddEntity skips null groups.
            return GetActivateCommand(group0, group1, group2, group3, group4, group5, null);
        }

        internal static string GetActivateCommand(IEnumerable<int> group0, IEnumerable<int> group1, IEnumerable<int> group2, IEnumerable<int> group3, IEnumerable<int> group4, IEnumerable<int> group5, IEnumerable<int> group7)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("(&");

            // Each written entity ends with "," and is closed with ") &". With only Control
            // holding {0, 2} the result is "(&N(0X5,) )", where N is the integer value of
            // EntityId.Control.
            if (AddEntity(sb, EntityId.Control, group0))
                sb.Append(") &");
            if (AddEntity(sb, EntityId.GsmL1, group1))
                sb.Append(") &");
            if (AddEntity(sb, EntityId.Gsm, group2))
                sb.Append(") &");
            if (AddEntity(sb, EntityId.WcdmaL1, group3))
                sb.Append(") &");
            if (AddEntity(sb, EntityId.Wcdma, group4))
                sb.Append(") &");
            if (AddEntity(sb, EntityId.CoreNetwork, group5))
                sb.Append(") &");

            // Location is written last and gets no ") &", so when it is present the closing ")"
            // comes straight after its comma.
            AddEntity(sb, EntityId.Location, group7);

            // Removes the "&" left by the last closed entity. The space before it stays.
            if (sb.ToString().EndsWith("&", StringComparison.OrdinalIgnoreCase))
                sb.Remove(sb.Length - 1, 1);
            sb.Append(")");

            // Upper-casing also turns the "0x" prefix into "0X" and makes the hex digits a to f
            // upper case.
            return sb.ToString().ToUpper(CultureInfo.CurrentCulture);
        }

        internal static string GetDeactivateCommand()
        {
            StringBuilder sb = new StringBuilder();

            // A fixed string of nine zero fields, which needs no group input.
            sb.Append("(0,0,0,0,0,0,0,0,0)");

            return sb.ToString().ToUpper(CultureInfo.CurrentCulture);
        }

        private static bool AddEntity(StringBuilder sb, EntityId entity, IEnumerable<int> groups)
        {
            bool added = false;
            // Skipping empty groups also keeps CreateBinaryArray from calling Max on an empty
            // sequence, which would throw.
            if (groups != null && (groups.Count() > 0))
            {
                sb.Append((int)entity);
                sb.Append("(0x");
                sb.Append(GetGroupHexValue(groups));
                sb.Append(",");
                added = true;
            }
            return added;
        }

        /// <summary>
        /// Example: groups {1, 3} give the bit string "1010", which parses to 10 and is written in
        /// hex as "a".
        /// </summary>
        private static string GetGroupHexValue(IEnumerable<int> groups)
        {
            // converting to base2, which is the binary
            // container formed out of each bit of the int32
            return Convert.ToString(Convert.ToInt32(CreateBinaryArray(groups), 2), 16);
        }
            
        private static IEnumerable<int> AsInt<TGroup>(this IEnumerable<TGroup> groups, Converter<TGroup, int> converter)
        {
            return ConvertAll(groups, converter);
        }

        private static IEnumerable<TOutput> ConvertAll<T, TOutput>(this IEnumerable<T> enumerable, Converter<T, TOutput> converter)
        {
            List<TOutput> list = new List<TOutput>();
            foreach (T local in enumerable)
            {
                list.Add(converter(local));
            }
            return list;
        }

        private static string CreateBinaryArray(IEnumerable<int> groups)
        {
            // The array has one slot per bit up to the highest group number. A negative group
            // number throws when used as an index, and a group above 31 makes the base-2 parse
            // overflow Int32.
            char[] bitArray = new char[groups.Max() + 1];

            // set all bits as off
            for (int bitCounter = 0; bitCounter < bitArray.Length; bitCounter++)
                bitArray[bitCounter] = Off;

            // set only the on bits
            foreach (var group in groups)
                bitArray[group] = On;

            // return the values reversed
            return new string(Enumerable.Reverse(bitArray).ToArray());
        }
    }
}
