/*
 * Debug message severity levels, each tied to a localized description resource; All through Fatal
 * take the implicit values 0 to 4, and None is pinned at 255.
 */
using NORRIRA.Configuration;
using NORRIRA.Equipment.Qualcomm.Properties;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    /// <summary>
    /// Debug message level
    /// </summary>
    public enum MessageLevel
    {
        /// <summary>
        /// Members are listed in rising severity, and reordering them changes their implicit
        /// numbers 0 to 4.
        /// </summary>
        [LocalizedDescription("MessageLevelAll", typeof(Resources))]
        All,

        [LocalizedDescription("MessageLevelMedium", typeof(Resources))]
        Medium,

        [LocalizedDescription("MessageLevelHigh", typeof(Resources))]
        High,

        [LocalizedDescription("MessageLevelError", typeof(Resources))]
        Error,

        [LocalizedDescription("MessageLevelFatal", typeof(Resources))]
        Fatal,

        [LocalizedDescription("MessageLevelNone", typeof(Resources))]
        None = 255 //Qpst doc states 127 but it is actually 255 in trace files
    }
}
