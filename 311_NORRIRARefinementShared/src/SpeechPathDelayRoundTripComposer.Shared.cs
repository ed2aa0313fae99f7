/*
 * Extends the round-trip speech-path delay composer with disconnect handling. On each
 * EquipmentDisconnect element, the composer is put out of context at that element's UTC time, and
 * Reset is called afterwards.
 */
using System.Workflow.ComponentModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class SpeechPathDelayRoundTripComposer : NORRIRA.InformationElement.SpeechPathDelayRoundTripTimeComposer
    {
        protected virtual IComposerTask BaseComposerTask
        {
            get { return ComposerTaskBuilder.Choice(new IComposerTask[] 
            { 
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
            }
                ); }
        }

        /// <summary>
        /// Does nothing by default; a derived composer can override it to discard state gathered
        /// before the disconnect.
        /// </summary>
        protected virtual void Reset()
        {
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
            Reset();
        }


    }
}
