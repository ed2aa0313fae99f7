using NORRIRA.Configuration;
using NORRIRA.Equipment.Rendalor.Properties;

namespace NORRIRA.Equipment.Rendalor.Messages.Enums
{
    /// <summary>
    /// Different search methods used by the rendalor scanner equipment
    /// </summary>
    public enum SearchMethod
    {
        /// <summary>
        /// Search through the peak value of the primary common pilot.
        /// </summary>
        [LocalizedDescription("StringSearchMethodPCpich", typeof(Resources))]
        PCpich,
        
        /// <summary>
        /// Search by the synchronization channel for synchronization detection after storing the primary synchronization code at the register.
        /// </summary>
        [LocalizedDescription("StringSearchMethodSch", typeof(Resources))]
        Sch
    }
}
