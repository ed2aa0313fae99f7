using NORRIRA.Configuration;
using NORRIRA.Equipment.Rendalor.Properties;

namespace NORRIRA.Equipment.Rendalor.Messages.Enums
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.Rendalor.Properties.Resources;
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
