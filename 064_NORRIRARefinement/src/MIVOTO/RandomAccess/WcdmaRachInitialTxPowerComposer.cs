/*
 * Passes on the initial PRACH output power from two kinds of uplink PRACH message as a WCDMA RACH
 * initial transmit power, running alongside the task of the shared base composer. Both handlers
 * skip messages that fail to decode or lack the preamble part, and subtract a fixed 71 from the
 * raw value before handing it to CreateIfChanged.
 */
using NORRIRA.Refinement.Shared.RandomAccess;

namespace NORRIRA.Refinement.MIVOTO.RandomAccess
{
	using System;
	using Composer;
	using Decoder.Messages.BraneNia;
	using Domain.Refinement;
	using IdentityRepository;
	using DataModel;
	
	[ComposerProducerIdentity(ProducerIdentity.FusionMivoto)]
	[ComposerDependency(MessageIdentity.TvpL1PrachRadioNorrira)]
	[ComposerDependency(MessageIdentity.TvpLidUplinkPrachNorrira)]
	public class WcdmaRachInitialTxPowerComposer : Shared.RandomAccess.WcdmaRachInitialTxPowerComposer
    {
        /// <summary>
        /// The base task and the two receivers are offered as one choice, so each incoming message
        /// is handled by whichever branch matches its identity.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
			return ComposerTaskBuilder.Choice(
				base.BaseComposerTask,
				
				ComposerTaskBuilder.Receive<TvpLidUplinkPrachNORRIRA>(msg => msg.IsMessage(MessageIdentity.TvpLidUplinkPrachNorrira),
																			  OnTvpLidUplinkPrachNorrira),

				ComposerTaskBuilder.Receive<TvpL1PrachRadioNORRIRA>(msg => msg.IsMessage(MessageIdentity.TvpL1PrachRadioNorrira),
																			  OnTvpL1PrachRadioNorrira));
        }
        
        protected override IComposer OnCreateDefault()
		{
			return new WcdmaRachInitialTxPowerComposer();
		}
		
		private void OnTvpLidUplinkPrachNorrira(TvpLidUplinkPrachNORRIRA msg)
        {
            if (!msg.TryDecodeMessage() || msg.Optionalpreamble == null)
                return;
                
            // Each operand is cast to Int16, but C# does the subtraction in int, so the outer cast
            // narrows the result back; for example, a raw power of 80 is published as 9.
            CreateIfChanged(msg.UtcTime,(Int16) ( (Int16)msg.Optionalpreamble.InitialOutputPower - (Int16) 71));
        }
        
        private void OnTvpL1PrachRadioNorrira(TvpL1PrachRadioNORRIRA msg)
        {
			if (!msg.TryDecodeMessage() || msg.OptionalPRACHPreambleRadio == null)
				return;
			
			// This uses the same offset of 71 as the other handler, so both message kinds give
			// values on one scale.
			CreateIfChanged(msg.UtcTime,(Int16) ((Int16)msg.OptionalPRACHPreambleRadio.InitialOutputPower - (Int16) 71));
        }
    }
}
