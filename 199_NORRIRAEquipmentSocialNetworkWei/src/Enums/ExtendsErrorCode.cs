/*
 * Maps values of the ErrorCode enum to two cached strings each and exposes them as extension
 * methods on the enum. The static constructor builds the whole table once, before either method
 * can run. Each entry is a tuple whose first item is read by Name and whose second item, taken
 * from a Resources property, is read by ShortDescription. Both methods look the code up in the
 * same dictionary and fall back to string.Empty when the code has no entry or the chosen item is
 * null, so callers never receive null from them.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Equipment.SocialNetwork.Weibo.Properties;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    /// <summary>
    /// Static and holding only extension methods, so it is never instantiated; callers write
    /// code.Name() or code.ShortDescription() on any ErrorCode value, and both calls share the one
    /// table held in stringValues.
    /// </summary>
    public static class ExtendsErrorCode
    {
        /// <summary>
        /// Lookup table shared by both extension methods, keyed by enum value. Item1 feeds Name and
        /// Item2 feeds ShortDescription. It is assigned once, at the end of the static constructor,
        /// and nothing in this class adds, removes or replaces entries afterwards, so every call
        /// after type initialization only reads it.
        /// </summary>
        static Dictionary<ErrorCode, Tuple<string, string>> stringValues;

        /// <summary>
        /// The runtime runs this once, before the first access to the class, so Name and
        /// ShortDescription can rely on stringValues being set. If any Add below throws, for
        /// example on a repeated key, the runtime wraps the error in a TypeInitializationException,
        /// and every later use of the class fails the same way for the rest of the process.
        /// </summary>
        static ExtendsErrorCode()
        {
            // The table is filled in a local variable and published to the field only at the end.
            // That way stringValues never refers to a half-filled dictionary, and a failure
            // partway through leaves the field unset instead of partly populated.
            Dictionary<ErrorCode, Tuple<string, string>> values = new Dictionary<ErrorCode, Tuple<string, string>>();
            // Each line pairs one enum member with a tuple of (name text, description text). The
            // description comes from the matching Resources property and is read here, once. Later
            // changes to what that property returns are not seen by the cached tuple. For example,
            // ShortDescription on Code0 keeps returning the string captured when this line ran.
            values.Add(ErrorCode.Code0, Tuple.Create<string, string>("", Resources.StringErrorCode0));
            values.Add(ErrorCode.Code1, Tuple.Create<string, string>("", Resources.StringErrorCode1));
            // Dictionary.Add rejects a key that is already present, so each enum member may appear
            // only once in this list. Listing one twice by mistake, say Code10001 again, makes the
            // static constructor throw and leaves the whole class unusable. When adding a code,
            // add exactly one line with its own Resources property.
            values.Add(ErrorCode.Code10001, Tuple.Create<string, string>("", Resources.StringErrorCode10001));
            values.Add(ErrorCode.Code10002, Tuple.Create<string, string>("", Resources.StringErrorCode10002));
            values.Add(ErrorCode.Code10003, Tuple.Create<string, string>("", Resources.StringErrorCode10003));
            values.Add(ErrorCode.Code10004, Tuple.Create<string, string>("", Resources.StringErrorCode10004));
            values.Add(ErrorCode.Code10005, Tuple.Create<string, string>("", Resources.StringErrorCode10005));
            values.Add(ErrorCode.Code10006, Tuple.Create<string, string>("", Resources.StringErrorCode10006));
            values.Add(ErrorCode.Code10007, Tuple.Create<string, string>("", Resources.StringErrorCode10007));
            values.Add(ErrorCode.Code10008, Tuple.Create<string, string>("", Resources.StringErrorCode10008));
            values.Add(ErrorCode.Code10009, Tuple.Create<string, string>("", Resources.StringErrorCode10009));
            values.Add(ErrorCode.Code10010, Tuple.Create<string, string>("", Resources.StringErrorCode10010));
            values.Add(ErrorCode.Code10011, Tuple.Create<string, string>("", Resources.StringErrorCode10011));
            values.Add(ErrorCode.Code10012, Tuple.Create<string, string>("", Resources.StringErrorCode10012));
            values.Add(ErrorCode.Code10013, Tuple.Create<string, string>("", Resources.StringErrorCode10013));
            values.Add(ErrorCode.Code10014, Tuple.Create<string, string>("", Resources.StringErrorCode10014));
            // The list follows the members that have entries, not a continuous numeric range. Any
            // ErrorCode value not added here, including an integer cast to ErrorCode that names no
            // member, is absent from the table, and both extension methods return string.Empty for
            // it.
            values.Add(ErrorCode.Code10016, Tuple.Create<string, string>("", Resources.StringErrorCode10016));
            values.Add(ErrorCode.Code10017, Tuple.Create<string, string>("", Resources.StringErrorCode10017));
            values.Add(ErrorCode.Code10018, Tuple.Create<string, string>("", Resources.StringErrorCode10018));
            values.Add(ErrorCode.Code10020, Tuple.Create<string, string>("", Resources.StringErrorCode10020));
            values.Add(ErrorCode.Code10021, Tuple.Create<string, string>("", Resources.StringErrorCode10021));
            values.Add(ErrorCode.Code10022, Tuple.Create<string, string>("", Resources.StringErrorCode10022));
            values.Add(ErrorCode.Code10023, Tuple.Create<string, string>("", Resources.StringErrorCode10023));
            values.Add(ErrorCode.Code10024, Tuple.Create<string, string>("", Resources.StringErrorCode10024));
            // Order of the Add calls has no effect on lookups, since the dictionary is keyed by
            // value. The ascending grouping only keeps the list easy to scan and makes a repeated
            // or missing member easier to spot when editing.
            values.Add(ErrorCode.Code20001, Tuple.Create<string, string>("", Resources.StringErrorCode20001));
            values.Add(ErrorCode.Code20002, Tuple.Create<string, string>("", Resources.StringErrorCode20002));
            values.Add(ErrorCode.Code20003, Tuple.Create<string, string>("", Resources.StringErrorCode20003));
            values.Add(ErrorCode.Code20005, Tuple.Create<string, string>("", Resources.StringErrorCode20005));
            values.Add(ErrorCode.Code20006, Tuple.Create<string, string>("", Resources.StringErrorCode20006));
            values.Add(ErrorCode.Code20007, Tuple.Create<string, string>("", Resources.StringErrorCode20007));
            values.Add(ErrorCode.Code20008, Tuple.Create<string, string>("", Resources.StringErrorCode20008));
            values.Add(ErrorCode.Code20009, Tuple.Create<string, string>("", Resources.StringErrorCode20009));
            values.Add(ErrorCode.Code20012, Tuple.Create<string, string>("", Resources.StringErrorCode20012));
            values.Add(ErrorCode.Code20013, Tuple.Create<string, string>("", Resources.StringErrorCode20013));
            values.Add(ErrorCode.Code20014, Tuple.Create<string, string>("", Resources.StringErrorCode20014));
            values.Add(ErrorCode.Code20015, Tuple.Create<string, string>("", Resources.StringErrorCode20015));
            values.Add(ErrorCode.Code20016, Tuple.Create<string, string>("", Resources.StringErrorCode20016));
            values.Add(ErrorCode.Code20017, Tuple.Create<string, string>("", Resources.StringErrorCode20017));
            values.Add(ErrorCode.Code20018, Tuple.Create<string, string>("", Resources.StringErrorCode20018));
            values.Add(ErrorCode.Code20019, Tuple.Create<string, string>("", Resources.StringErrorCode20019));
            values.Add(ErrorCode.Code20020, Tuple.Create<string, string>("", Resources.StringErrorCode20020));
            values.Add(ErrorCode.Code20021, Tuple.Create<string, string>("", Resources.StringErrorCode20021));
            values.Add(ErrorCode.Code20022, Tuple.Create<string, string>("", Resources.StringErrorCode20022));
            values.Add(ErrorCode.Code20031, Tuple.Create<string, string>("", Resources.StringErrorCode20031));
            values.Add(ErrorCode.Code20032, Tuple.Create<string, string>("", Resources.StringErrorCode20032));
            values.Add(ErrorCode.Code20101, Tuple.Create<string, string>("", Resources.StringErrorCode20101));
            values.Add(ErrorCode.Code20102, Tuple.Create<string, string>("", Resources.StringErrorCode20102));
            values.Add(ErrorCode.Code20103, Tuple.Create<string, string>("", Resources.StringErrorCode20103));
            values.Add(ErrorCode.Code20104, Tuple.Create<string, string>("", Resources.StringErrorCode20104));
            values.Add(ErrorCode.Code20109, Tuple.Create<string, string>("", Resources.StringErrorCode20109));
            values.Add(ErrorCode.Code20111, Tuple.Create<string, string>("", Resources.StringErrorCode20111));
            values.Add(ErrorCode.Code20201, Tuple.Create<string, string>("", Resources.StringErrorCode20201));
            values.Add(ErrorCode.Code20202, Tuple.Create<string, string>("", Resources.StringErrorCode20202));
            values.Add(ErrorCode.Code20203, Tuple.Create<string, string>("", Resources.StringErrorCode20203));
            values.Add(ErrorCode.Code20204, Tuple.Create<string, string>("", Resources.StringErrorCode20204));
            values.Add(ErrorCode.Code20301, Tuple.Create<string, string>("", Resources.StringErrorCode20301));
            values.Add(ErrorCode.Code20302, Tuple.Create<string, string>("", Resources.StringErrorCode20302));
            values.Add(ErrorCode.Code20303, Tuple.Create<string, string>("", Resources.StringErrorCode20303));
            values.Add(ErrorCode.Code20305, Tuple.Create<string, string>("", Resources.StringErrorCode20305));
            values.Add(ErrorCode.Code20306, Tuple.Create<string, string>("", Resources.StringErrorCode20306));
            values.Add(ErrorCode.Code20307, Tuple.Create<string, string>("", Resources.StringErrorCode20307));
            values.Add(ErrorCode.Code20401, Tuple.Create<string, string>("", Resources.StringErrorCode20401));
            values.Add(ErrorCode.Code20402, Tuple.Create<string, string>("", Resources.StringErrorCode20402));
            values.Add(ErrorCode.Code20501, Tuple.Create<string, string>("", Resources.StringErrorCode20501));
            values.Add(ErrorCode.Code20502, Tuple.Create<string, string>("", Resources.StringErrorCode20502));
            values.Add(ErrorCode.Code20503, Tuple.Create<string, string>("", Resources.StringErrorCode20503));
            values.Add(ErrorCode.Code20504, Tuple.Create<string, string>("", Resources.StringErrorCode20504));
            values.Add(ErrorCode.Code20505, Tuple.Create<string, string>("", Resources.StringErrorCode20505));
            values.Add(ErrorCode.Code20506, Tuple.Create<string, string>("", Resources.StringErrorCode20506));
            values.Add(ErrorCode.Code20507, Tuple.Create<string, string>("", Resources.StringErrorCode20507));
            values.Add(ErrorCode.Code20508, Tuple.Create<string, string>("", Resources.StringErrorCode20508));
            values.Add(ErrorCode.Code20509, Tuple.Create<string, string>("", Resources.StringErrorCode20509));
            values.Add(ErrorCode.Code20510, Tuple.Create<string, string>("", Resources.StringErrorCode20510));
            values.Add(ErrorCode.Code20511, Tuple.Create<string, string>("", Resources.StringErrorCode20511));
            values.Add(ErrorCode.Code20512, Tuple.Create<string, string>("", Resources.StringErrorCode20512));
            values.Add(ErrorCode.Code20513, Tuple.Create<string, string>("", Resources.StringErrorCode20513));
            values.Add(ErrorCode.Code20521, Tuple.Create<string, string>("", Resources.StringErrorCode20521));
            values.Add(ErrorCode.Code20522, Tuple.Create<string, string>("", Resources.StringErrorCode20522));
            values.Add(ErrorCode.Code20523, Tuple.Create<string, string>("", Resources.StringErrorCode20523));
            values.Add(ErrorCode.Code20524, Tuple.Create<string, string>("", Resources.StringErrorCode20524));
            values.Add(ErrorCode.Code20601, Tuple.Create<string, string>("", Resources.StringErrorCode20601));
            values.Add(ErrorCode.Code20602, Tuple.Create<string, string>("", Resources.StringErrorCode20602));
            values.Add(ErrorCode.Code20603, Tuple.Create<string, string>("", Resources.StringErrorCode20603));
            values.Add(ErrorCode.Code20604, Tuple.Create<string, string>("", Resources.StringErrorCode20604));
            values.Add(ErrorCode.Code20605, Tuple.Create<string, string>("", Resources.StringErrorCode20605));
            values.Add(ErrorCode.Code20606, Tuple.Create<string, string>("", Resources.StringErrorCode20606));
            values.Add(ErrorCode.Code20607, Tuple.Create<string, string>("", Resources.StringErrorCode20607));
            values.Add(ErrorCode.Code20608, Tuple.Create<string, string>("", Resources.StringErrorCode20608));
            values.Add(ErrorCode.Code20610, Tuple.Create<string, string>("", Resources.StringErrorCode20610));
            values.Add(ErrorCode.Code20611, Tuple.Create<string, string>("", Resources.StringErrorCode20611));
            values.Add(ErrorCode.Code20612, Tuple.Create<string, string>("", Resources.StringErrorCode20612));
            values.Add(ErrorCode.Code20613, Tuple.Create<string, string>("", Resources.StringErrorCode20613));
            values.Add(ErrorCode.Code20614, Tuple.Create<string, string>("", Resources.StringErrorCode20614));
            values.Add(ErrorCode.Code20615, Tuple.Create<string, string>("", Resources.StringErrorCode20615));
            values.Add(ErrorCode.Code20701, Tuple.Create<string, string>("", Resources.StringErrorCode20701));
            values.Add(ErrorCode.Code20702, Tuple.Create<string, string>("", Resources.StringErrorCode20702));
            values.Add(ErrorCode.Code20703, Tuple.Create<string, string>("", Resources.StringErrorCode20703));
            values.Add(ErrorCode.Code20801, Tuple.Create<string, string>("", Resources.StringErrorCode20801));
            values.Add(ErrorCode.Code20802, Tuple.Create<string, string>("", Resources.StringErrorCode20802));
            values.Add(ErrorCode.Code20901, Tuple.Create<string, string>("", Resources.StringErrorCode20901));
            values.Add(ErrorCode.Code20902, Tuple.Create<string, string>("", Resources.StringErrorCode20902));
            values.Add(ErrorCode.Code20903, Tuple.Create<string, string>("", Resources.StringErrorCode20903));
            values.Add(ErrorCode.Code20904, Tuple.Create<string, string>("", Resources.StringErrorCode20904));
            values.Add(ErrorCode.Code20905, Tuple.Create<string, string>("", Resources.StringErrorCode20905));
            values.Add(ErrorCode.Code21001, Tuple.Create<string, string>("", Resources.StringErrorCode21001));
            values.Add(ErrorCode.Code21002, Tuple.Create<string, string>("", Resources.StringErrorCode21002));
            values.Add(ErrorCode.Code21101, Tuple.Create<string, string>("", Resources.StringErrorCode21101));
            values.Add(ErrorCode.Code21102, Tuple.Create<string, string>("", Resources.StringErrorCode21102));
            values.Add(ErrorCode.Code21103, Tuple.Create<string, string>("", Resources.StringErrorCode21103));
            values.Add(ErrorCode.Code21104, Tuple.Create<string, string>("", Resources.StringErrorCode21104));
            values.Add(ErrorCode.Code21301, Tuple.Create<string, string>("", Resources.StringErrorCode21301));
            values.Add(ErrorCode.Code21302, Tuple.Create<string, string>("", Resources.StringErrorCode21302));
            values.Add(ErrorCode.Code21303, Tuple.Create<string, string>("", Resources.StringErrorCode21303));
            values.Add(ErrorCode.Code21304, Tuple.Create<string, string>("", Resources.StringErrorCode21304));
            values.Add(ErrorCode.Code21305, Tuple.Create<string, string>("", Resources.StringErrorCode21305));
            values.Add(ErrorCode.Code21306, Tuple.Create<string, string>("", Resources.StringErrorCode21306));
            values.Add(ErrorCode.Code21307, Tuple.Create<string, string>("", Resources.StringErrorCode21307));
            values.Add(ErrorCode.Code21308, Tuple.Create<string, string>("", Resources.StringErrorCode21308));
            values.Add(ErrorCode.Code21309, Tuple.Create<string, string>("", Resources.StringErrorCode21309));
            values.Add(ErrorCode.Code21310, Tuple.Create<string, string>("", Resources.StringErrorCode21310));
            values.Add(ErrorCode.Code21311, Tuple.Create<string, string>("", Resources.StringErrorCode21311));
            values.Add(ErrorCode.Code21312, Tuple.Create<string, string>("", Resources.StringErrorCode21312));
            values.Add(ErrorCode.Code21313, Tuple.Create<string, string>("", Resources.StringErrorCode21313));
            values.Add(ErrorCode.Code21314, Tuple.Create<string, string>("", Resources.StringErrorCode21314));
            values.Add(ErrorCode.Code21315, Tuple.Create<string, string>("", Resources.StringErrorCode21315));
            values.Add(ErrorCode.Code21316, Tuple.Create<string, string>("", Resources.StringErrorCode21316));
            values.Add(ErrorCode.Code21317, Tuple.Create<string, string>("", Resources.StringErrorCode21317));
            values.Add(ErrorCode.Code21318, Tuple.Create<string, string>("", Resources.StringErrorCode21318));
            values.Add(ErrorCode.Code21319, Tuple.Create<string, string>("", Resources.StringErrorCode21319));
            values.Add(ErrorCode.Code21320, Tuple.Create<string, string>("", Resources.StringErrorCode21320));
            values.Add(ErrorCode.Code21321, Tuple.Create<string, string>("", Resources.StringErrorCode21321));
            values.Add(ErrorCode.Code21322, Tuple.Create<string, string>("", Resources.StringErrorCode21322));
            values.Add(ErrorCode.Code21323, Tuple.Create<string, string>("", Resources.StringErrorCode21323));
            values.Add(ErrorCode.Code21324, Tuple.Create<string, string>("", Resources.StringErrorCode21324));
            values.Add(ErrorCode.Code21325, Tuple.Create<string, string>("", Resources.StringErrorCode21325));
            values.Add(ErrorCode.Code21326, Tuple.Create<string, string>("", Resources.StringErrorCode21326));
            values.Add(ErrorCode.Code21327, Tuple.Create<string, string>("", Resources.StringErrorCode21327));
            values.Add(ErrorCode.Code21328, Tuple.Create<string, string>("", Resources.StringErrorCode21328));
            values.Add(ErrorCode.Code21329, Tuple.Create<string, string>("", Resources.StringErrorCode21329));
            values.Add(ErrorCode.Code21330, Tuple.Create<string, string>("", Resources.StringErrorCode21330));
            values.Add(ErrorCode.Code21331, Tuple.Create<string, string>("", Resources.StringErrorCode21331));
            // The description for each entry is whatever the named Resources property yields when
            // the constructor runs. If one of those properties returned null, the tuple would hold
            // null in Item2, and ShortDescription would turn that into string.Empty instead of
            // passing null to the caller.
            values.Add(ErrorCode.Code21501, Tuple.Create<string, string>("", Resources.StringErrorCode21501));
            values.Add(ErrorCode.Code21502, Tuple.Create<string, string>("", Resources.StringErrorCode21502));
            values.Add(ErrorCode.Code21503, Tuple.Create<string, string>("", Resources.StringErrorCode21503));
            values.Add(ErrorCode.Code21504, Tuple.Create<string, string>("", Resources.StringErrorCode21504));
            values.Add(ErrorCode.Code21601, Tuple.Create<string, string>("", Resources.StringErrorCode21601));
            values.Add(ErrorCode.Code21602, Tuple.Create<string, string>("", Resources.StringErrorCode21602));
            values.Add(ErrorCode.Code21603, Tuple.Create<string, string>("", Resources.StringErrorCode21603));
            values.Add(ErrorCode.Code21701, Tuple.Create<string, string>("", Resources.StringErrorCode21701));
            values.Add(ErrorCode.Code21702, Tuple.Create<string, string>("", Resources.StringErrorCode21702));
            values.Add(ErrorCode.Code21703, Tuple.Create<string, string>("", Resources.StringErrorCode21703));
            values.Add(ErrorCode.Code21901, Tuple.Create<string, string>("", Resources.StringErrorCode21901));
            // Publishing the finished table is the last step, so the field is only ever null
            // before initialization completes. Because the runtime finishes the static constructor
            // before either method below can run, neither method checks the field for null.
            stringValues = values;
        }

        /// <summary>
        /// Returns Item1 of the entry for this code. As an extension method it needs no instance;
        /// Code1.Name() and ExtendsErrorCode.Name(Code1) are the same call. Because ErrorCode is a
        /// value type, the receiver itself can never be null here.
        /// </summary>
        public static string Name(this ErrorCode value)
        {
            Tuple<string, string> t;
            // TryGetValue reads the table once and tells apart a missing code from a present one
            // without throwing. An indexer lookup would raise KeyNotFoundException for unlisted
            // codes, which the fallback below avoids.
            if (stringValues.TryGetValue(value, out t))
            {
                // A tuple in the table may in principle hold null in Item1. This check keeps the
                // method's promise of a non-null result by sending that case to the same fallback
                // as a missing code.
                if (t.Item1 != null)
                    return t.Item1;
            }
            // Shared fallback for both failure cases, an unknown code or a null Item1. Returning
            // string.Empty instead of null lets callers concatenate or display the result without
            // checking it. They cannot tell from the return value alone whether the code was
            // listed.
            return string.Empty;
        }

        /// <summary>
        /// Same lookup as Name, but it returns Item2, the description read from Resources when the
        /// table was built. Example: ShortDescription on Code10001 finds the tuple added for that
        /// member and returns the Resources.StringErrorCode10001 text captured at initialization.
        /// </summary>
        public static string ShortDescription(this ErrorCode value)
        {
            Tuple<string, string> t;
            // Same single-read lookup as in Name. Both methods consult the one shared table, so a
            // code added to the constructor list becomes visible to both at once, with no other
            // change needed.
            if (stringValues.TryGetValue(value, out t))
            {
                // Guards against a null description. This happens only if the Resources property
                // returned null when the table was built, and it keeps the non-null result
                // contract.
                if (t.Item2 != null)
                    return t.Item2;
            }
            // An unknown code or a null description both end here with string.Empty. For example,
            // an integer cast to ErrorCode that matches no Add call above produces an empty
            // description rather than an exception.
            return string.Empty;
        }
    }
}
