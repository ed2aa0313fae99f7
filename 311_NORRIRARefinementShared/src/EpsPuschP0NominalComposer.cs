/*
 * Publishes the nominal PUSCH P0 value carried in system information block 2, and marks it out of
 * context when the equipment disconnects. The shared task waits for whichever of the two inputs
 * arrives next and routes it to its handler. Nothing is stored between calls, so each handler acts
 * on its own input.
 */
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer of InformationElement 
    /// <see cref="EpsPuschP0Nominal"/>
    /// </summary>
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(IdentityRepository.MessageIdentity.EpsSystemInformationBlock2)]
    public abstract class EpsPuschP0NominalComposer : NORRIRA.InformationElement.EpsPuschP0NominalComposer
    {
        #region Methods (3)

        // Protected methods (2) 

        protected IComposerTask SharedComposerTask
        {
            get
            {
                // Choice dispatches each incoming item to the first receive whose predicate
                // matches its identity, either the disconnect element or the SIB2 message.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<EpsSystemInformationBlock2>(msg => msg.IsMessage(IdentityRepository.MessageIdentity.EpsSystemInformationBlock2), OnEpsSystemInformationBlock2)
                );
            }
        }

        // Private methods (1) 

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect ends the context, so the value goes out of context at the disconnect's
            // own time.
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsSystemInformationBlock2(EpsSystemInformationBlock2 msg)
        {
            // The message is decoded first, and Sib2 and its common radio resource configuration
            // are checked for null. A message that fails any of these checks produces no output.
            if (msg.TryDecodeMessage() == true && msg.Sib2 != null && msg.Sib2.radioResourceConfigCommon != null)
            {
                // The decoded field is cast to int before it is handed to CreateIfChanged with the
                // message time.
                this.CreateIfChanged(msg.UtcTime, (int)msg.Sib2.radioResourceConfigCommon.uplinkPowerControlCommon.p0_NominalPUSCH);
            }
        }

        #endregion Methods
    }
}
