/*
 * Names kinds of event property, from level, identity and code fields through single date and time
 * parts to combined and calendar forms. Values are implicit and follow declaration order, so
 * LevelID is 0 and WeekOfYear is 24.
 */
using System;

namespace Ascom.Everest.LogLib.Logging.Common.Pattern
{
    internal enum EventPropertyType : int
    {
        LevelID,
        LevelName,
        LevelPriority,
        ID,
        Category,
        Code,
        Year,
        Month,
        Day,
        Hour,
        Minute,
        Second,
        Millisecond,
        Date,
        Time,
        Timestamp,
        TimeZone,
        MonthName,
        MonthShortName,
        Weekday,
        WeekdayName,
        WeekdayShortName,
        DayOfYear,
        WeekOfMonth,
        WeekOfYear
    }
}
