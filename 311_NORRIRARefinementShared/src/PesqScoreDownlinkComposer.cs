/*
 * Base composer for the downlink PESQ score that marks the output out of context whenever an
 * equipment disconnect arrives and then calls Reset. Subclasses combine BaseComposerTask with
 * their own inputs and override Reset to drop any state they keep.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.InformationElement;

    [ComposerDependency(InformationElementIdentity.EQUIPMENT_DISCONNECT)]
    public abstract class PesqScoreDownlinkComposer : NORRIRA.InformationElement.PesqScoreDownlinkComposer
    {
        protected PesqScoreDownlinkComposer()
        {
        }

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // Only the disconnect is handled here.
                return
                    ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                            ie => ie.IsInformationElement(InformationElementIdentity.EQUIPMENT_DISCONNECT), 
                            this.OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Does nothing by default.
        /// </summary>
        protected virtual void Reset()
        {
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // There is no validity check, so every matching disconnect clears the output, and this
            // happens before Reset runs.
            this.CreateOutOfContext(ie.UtcTime);
            this.Reset();
        }
    }
}
