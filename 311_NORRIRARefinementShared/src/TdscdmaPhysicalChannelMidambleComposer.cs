/*
 * Gives derived midamble composers a task with a single receive, and no Choice, for the equipment
 * disconnect element of identity 0x801F. When that element arrives, an out-of-context midamble is
 * created at the disconnect's UTC time.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// TdscdmaPhysicalChannelMidambleComposer
    /// </summary>
    [ComposerDependency((InformationElementIdentity)0x801F)]
    public abstract class TdscdmaPhysicalChannelMidambleComposer : NORRIRA.InformationElement.TdscdmaPhysicalChannelMidambleComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Receive<EquipmentDisconnect>(p_ie => p_ie.IsInformationElement((InformationElementIdentity)0x801F), OnEquipmentDisconnect);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateMidambleOutOfContext(ie.UtcTime);
        }
    }
}
