/*
 * Defines three enums of numeric packet identifiers, one basic set and two link-protocol sets.
 * Each enum has an extension method that looks the value up in a private dictionary, which a
 * static constructor builds once. Each lookup returns the stored string, or string.Empty when the
 * value has no entry, so an integer cast to one of these enums never throws here. Every named
 * member of each enum has exactly one entry in its table.
 */
using System.Collections.Generic;

namespace NORRIRA.Common.Dorleren.Packet
{
    /// <summary>
    /// page 2-2 of API reference
    /// </summary>
    public enum Basic
    {
        None = 0x00,
        ProtocolArray = 0xFD,
        ProductRequest = 0xFE,
        ProductData = 0xFF,
        /// <summary>
        /// Declared after 0xFD to 0xFF although its value is lower; declaration order does not
        /// change the numeric IDs, which are fixed by the explicit assignments.
        /// </summary>
        ExtendedProductData = 0xF8
    }

    /// <summary>
    /// page 2-7 of API reference
    /// </summary>
    public enum Link1
    {
        /// <summary>
        /// The same packet names carry different numbers than in Link2: CommandData is 10 here and
        /// 11 there, while XferCmplt is 12 in both. A value must therefore be read against the link
        /// protocol it came from.
        /// </summary>
        None = 0,
        CommandData = 10,
        XferCmplt = 12,
        DateTimeData = 14,
        PositionData = 17,
        PrxWptData = 19,
        Records = 27,
        RteHdr = 29,
        RteWptData = 30, 
        AlmanacData = 31,
        TrkData = 34,
        WptData = 35,
        PvtData = 51,
        RteLinkData = 98,
        TrkHdr = 99,
        FlightBookRecord = 134,
        Lap = 149,
        WptCat = 152,
        /// <summary>
        /// Values from here on exceed 255, so they rely on the enum's default int underlying type
        /// and would not fit in a byte.
        /// </summary>
        Run = 990,
        Workout = 991,
        WorkoutOccurrence = 992,
        FitnessUserProfile = 993,
        WorkoutLimits = 994,
        Course = 1061,
        CourseLap = 1062,
        CoursePoint = 1063,
        CourseTrkHdr = 1064,
        CourseTrkData = 1065,
        CourseLimits = 1066
    }

    /// <summary>
    /// page 2-8 of API reference
    /// </summary>
    public enum Link2
    {
        None = 0,
        AlmanacData = 4,
        CommandData = 11,
        XferCmplt = 12,
        DateTimeData = 20,
        PositionData = 24,
        PrxWptData = 27,
        Records = 35,
        RteHdr = 37,
        RteWptData = 39,
        WptData = 43
    }   

    /// <summary>
    /// page 2-3 of API reference
    /// </summary>
    public static class ExtendsBasic
    {
        /// <summary>
        /// Filled only by the static constructor, which the runtime runs once before the first call
        /// to GetStringValue.
        /// </summary>
        private static Dictionary<Basic, string> BasicStrings;

        public static string GetStringValue(this Basic value)
        {
            string returnValue;
            // TryGetValue avoids the KeyNotFoundException the indexer would throw for a value
            // outside the table, such as (Basic)0x10.
            if (BasicStrings.TryGetValue(value, out returnValue))
            {
                return returnValue;
            }

            return string.Empty;
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate key. Listing a member twice would make type
        /// initialization fail, and every later call would then throw TypeInitializationException.
        /// </summary>
        static ExtendsBasic()
        {
            var basicList = new Dictionary<Basic, string>();

            basicList.Add(Basic.None, "");
            basicList.Add(Basic.ProductRequest, "");
            basicList.Add(Basic.ProductData, "");
            basicList.Add(Basic.ExtendedProductData, "");
            basicList.Add(Basic.ProtocolArray, "");

            // Assigned only after all entries are added, so the field never holds a partly built
            // table.
            BasicStrings = basicList;
        }
    }  
  

    /// <summary>
    /// page 2-8 of API reference
    /// </summary>
    public static class ExtendsLinkProtocolOne
    {
        private static Dictionary<Link1, string> LinkProtocolOneStrings;

        /// <summary>
        /// Same lookup pattern as GetStringValue: a hit returns the stored string, and a miss
        /// returns string.Empty.
        /// </summary>
        public static string GetShortDescription(this Link1 value)
        {
            string returnValue;
            if (LinkProtocolOneStrings.TryGetValue(value, out returnValue))
            {
                return returnValue;
            }

            return string.Empty;
        }

        static ExtendsLinkProtocolOne()
        {
            // Entries are not in numeric order, which a Dictionary lookup does not need. A new
            // Link1 member still needs its own Add here, or its lookup falls back to string.Empty.
            var linkProtocolOneList = new Dictionary<Link1, string>();

            linkProtocolOneList.Add(Link1.None, "");
            linkProtocolOneList.Add(Link1.CommandData, "");
            linkProtocolOneList.Add(Link1.XferCmplt, "");
            linkProtocolOneList.Add(Link1.DateTimeData, "");
            linkProtocolOneList.Add(Link1.FlightBookRecord, "");
            linkProtocolOneList.Add(Link1.Lap, "");
            linkProtocolOneList.Add(Link1.PositionData, "");
            linkProtocolOneList.Add(Link1.PrxWptData, "");
            linkProtocolOneList.Add(Link1.PvtData, "");
            linkProtocolOneList.Add(Link1.Records, "");
            linkProtocolOneList.Add(Link1.RteHdr, "");
            linkProtocolOneList.Add(Link1.RteLinkData, "");
            linkProtocolOneList.Add(Link1.RteWptData, "");
            linkProtocolOneList.Add(Link1.AlmanacData, "");
            linkProtocolOneList.Add(Link1.TrkData, "");
            linkProtocolOneList.Add(Link1.TrkHdr, "");
            linkProtocolOneList.Add(Link1.WptCat, "");
            linkProtocolOneList.Add(Link1.WptData, "");
            linkProtocolOneList.Add(Link1.Run, "");
            linkProtocolOneList.Add(Link1.Workout, "");
            linkProtocolOneList.Add(Link1.WorkoutOccurrence, "");
            linkProtocolOneList.Add(Link1.FitnessUserProfile, "");
            linkProtocolOneList.Add(Link1.WorkoutLimits, "");
            linkProtocolOneList.Add(Link1.Course, "");
            linkProtocolOneList.Add(Link1.CourseLap, "");
            linkProtocolOneList.Add(Link1.CoursePoint, "");
            linkProtocolOneList.Add(Link1.CourseTrkHdr, "");
            linkProtocolOneList.Add(Link1.CourseTrkData, "");
            linkProtocolOneList.Add(Link1.CourseLimits, "");

            LinkProtocolOneStrings = linkProtocolOneList;
        }
    }  

    /// <summary>
    /// page 2-9 of API reference
    /// </summary>
    public static class ExtendsLinkProtocolTwo
    {
        private static Dictionary<Link2, string> LinkProtocolTwoStrings;

        /// <summary>
        /// Looks up the Link2 table only. A Link1 number cast to Link2, such as 17 for
        /// PositionData, finds no entry and returns string.Empty.
        /// </summary>
        public static string GetShortDescription(this Link2 value)
        {
            string returnValue;
            if (LinkProtocolTwoStrings.TryGetValue(value, out returnValue))
            {
                return returnValue;
            }

            return string.Empty;
        }

        static ExtendsLinkProtocolTwo()
        {
            var linkProtocolTwoList = new Dictionary<Link2, string>();

            // None is 0 in all three enums and is registered in every table, so a zero value
            // always finds an entry.
            linkProtocolTwoList.Add(Link2.None, "");

            linkProtocolTwoList.Add(Link2.CommandData, "");
            linkProtocolTwoList.Add(Link2.XferCmplt, "");
            linkProtocolTwoList.Add(Link2.DateTimeData, "");
            linkProtocolTwoList.Add(Link2.PositionData, "");
            linkProtocolTwoList.Add(Link2.PrxWptData, "");
            linkProtocolTwoList.Add(Link2.Records, "");
            linkProtocolTwoList.Add(Link2.RteHdr, "");
            linkProtocolTwoList.Add(Link2.RteWptData, "");
            linkProtocolTwoList.Add(Link2.AlmanacData, "");
            linkProtocolTwoList.Add(Link2.WptData, "");

            // As in the other tables, the field is assigned only after the last Add.
            LinkProtocolTwoStrings = linkProtocolTwoList;
        }
    }  
}
