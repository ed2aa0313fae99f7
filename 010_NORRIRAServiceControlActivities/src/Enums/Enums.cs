using NORRIRA.Core.Serialization;

namespace NORRIRA.ServiceControl.Activities.Enums
{
    // The enums the surrogates beside this file serialize stood nowhere; written with the members the code reads.

    /// <summary>
    /// The Fleet Manager schedule an FmScheduleActivity commits; stored as its integer value.
    /// </summary>
    [Surrogate(typeof(FmScheduleTypeSurrogate))]
    public enum FmScheduleType
    {
        CommunicationSchedule
    }

    /// <summary>
    /// Seconds of data a new recording keeps from before its start; stored as a byte.
    /// </summary>
    [Surrogate(typeof(PreBufferTimeSurrogate))]
    public enum PreBufferTime : byte
    {
        None = 0
    }
}
