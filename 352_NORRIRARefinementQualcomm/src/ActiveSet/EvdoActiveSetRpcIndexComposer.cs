/*
 * Builds the EV-DO active set RPC index value from Qualcomm multicarrier pilot set messages. It
 * keys each active pilot by its own channel and PN offset and stores the entry's RpcIndex byte,
 * then hands the dictionary to the base class. OnActivate combines the single receiver with the
 * base class's shared task.
 */
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.ActiveSet
{
    [ComposerProducerIdentity((global::NORRIRA.IdentityRepository.ProducerIdentity)4082)]
    [ComposerDependency(global::NORRIRA.IdentityRepository.MessageIdentity.Qualcomm1xEvdoMulticarrierPilotSets)]
    public class EvdoActiveSetRpcIndexComposer : global::NORRIRA.Refinement.Shared.EvdoActiveSetRpcIndexComposer
    {
        protected override IComposerTask OnActivate()
        {
            return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(
                NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierPilotSets>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm1xEvdoMulticarrierPilotSets),OnQualcomm1xEvdoMulticarrierPilotSets),
                base.SharedComposerTask);
        }
        protected override IComposer OnCreateDefault()
        {
            return (IComposer)(new global::NORRIRA.Refinement.Qualcomm.ActiveSet.EvdoActiveSetRpcIndexComposer());
        }
        private void OnQualcomm1xEvdoMulticarrierPilotSets(global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierPilotSets msg)
        {
            // The revision is checked with IsNotNullAndIsValid here, whereas the internal
            // channel/PN element is checked with IsNotNullAndInContext. Any revision other than
            // Revision B, a failed decode, or a missing internal element produces nothing.
            if(global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestEvdoRevision) && base.LatestEvdoRevision.Value == global::NORRIRA.Business.EvdoRevisionValue.RevisionB
               && msg.TryDecodeMessage() && global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestInternalCdmaActiveSetChannelPilotPn))
            {
                // A null active set list sets the output out of context at the message time. An
                // empty list yields an empty dictionary instead.
                if (msg.OptionalActiveSetInfo == null)
                {
                    base.CreateOutOfContext(msg.UtcTime);
                    return;
                }
                
                Dictionary<CdmaChannelPilotPn, byte> pilots = new Dictionary<CdmaChannelPilotPn, byte>();

                foreach (global::NORRIRA.Decoder.Messages.Qualcomm.IeMulticarrierActiveSetPilotData pilotData in msg.OptionalActiveSetInfo)
                {

                    CdmaChannelPilotPn cdmaChannelPilotPn = new CdmaChannelPilotPn(new global::NORRIRA.Business.CdmaChannelNumber((short)pilotData.ActiveChannel.Channel), new CdmaPilotPn((short)pilotData.PnOffset));
                    // A repeated channel/PN key keeps the RpcIndex of the later entry, because the
                    // indexer overwrites.
                    pilots[cdmaChannelPilotPn] = pilotData.RpcIndex;
                
                }
                
                base.CreateFromDictionary(msg.UtcTime, pilots);
                 
            }
        }
    }
}
