/*
 * Provides abstract handover speech interruption composers with a reusable receive task that calls
 * a resettable hook on equipment disconnect elements.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.DataModel;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.Adm)]
    public abstract class HandoverSpeechInterruptionDownlinkComposer :
        NORRIRA.InformationElement.HandoverSpeechInterruptionDownlinkComposer
    {
        /// <summary>
        /// A new receive task is built on each access. It matches elements with the Adm identity
        /// and calls Reset for them.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Receive<EquipmentDisconnect>(msg => msg.IsInformationElement(InformationElementIdentity.Adm), msg => this.Reset());
            }
        }

        /// <summary>
        /// Does nothing by default; subclasses override it to clear their own state.
        /// </summary>
        protected virtual void Reset()
        {
        }
    }
}
