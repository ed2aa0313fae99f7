/*
 * Gives derived speech interruption composers a shared task that calls Reset whenever an
 * EquipmentDisconnect information element is received, which they can use alongside their own
 * handling.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class SpeechInterruptionTimeDownlinkComposer : NORRIRA.InformationElement.SpeechInterruptionTimeDownlinkComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive(
                        msg => msg.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        (EquipmentDisconnect msg) => { this.Reset(); }));
            }
        }

        /// <summary>
        /// Does nothing here, so a disconnect has no effect unless a derived class overrides this
        /// method.
        /// </summary>
        protected virtual void Reset()
        {

        }
    }
}
