/*
 * Three schedule start modes. EnumDescriptionConverter is the enum's type converter, and each
 * member names a resource key in Properties.Resources; Immediate is 0, so it is the default value.
 */
namespace NORRIRA.ServiceControl.Conditions
{
    using System.ComponentModel;
    using NORRIRA.Configuration;

    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum ScheduleStart
    {
        [LocalizedDescription("StringScheduleStartImmediateDescription", typeof(Properties.Resources))]
        Immediate,
        [LocalizedDescription("StringScheduleStartOnTheHourDescription", typeof(Properties.Resources))]
        OnTheHour,
        [LocalizedDescription("StringScheduleStartTimeDescription", typeof(Properties.Resources))]
        Time
    }
}
