/*
 * Derives the uplink DTX rate, the fraction of samples flagged DTX == 1, from Qualcomm combined L1
 * MAC log packets of single-carrier and multicarrier type. OnActivate adds one receive branch per
 * type to the base composer task. Each handler uses early returns for the session-type and decode
 * checks, counts DTX entries, and passes the ratio or an out-of-context marker to the base class
 * with the packet's UTC time.
 */
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.L3SignalingDetails;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using System;

namespace NORRIRA.Refinement.Qualcomm
{
	/// <summary>
	/// Composer to create HSPA uplink DTX rate information element.
	/// </summary>
	[ComposerDependency(MessageIdentity.QualcommHsupaEulCombinedL1MacLogPacket)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket)]
    [ComposerProducerIdentity(ProducerIdentity.QualcommModem)]
    public class HspaUplinkDtxRateComposer : Shared.HspaUplinkDtxRateComposer
    {
        /// <summary>
        /// Activates composer.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Each predicate requires the packet identity to match its ComposerDependency, not
            // just the generic type.
            return ComposerTaskBuilder.Choice(BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommHsupaEulCombinedL1MacLogPacket>(
                     msg => {
                         return msg.IsMessage(MessageIdentity.QualcommHsupaEulCombinedL1MacLogPacket);
                     },
                     OnQualcommHsupaEulCombinedL1MacLogPacket),
                ComposerTaskBuilder.Receive<QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket>(
                     msg => {
                         return msg.IsMessage(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket);
                     },
                     OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket));
        }

        /// <summary>
        /// Creates a default service instance.
        /// </summary>
        /// <returns>The default service.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkDtxRateComposer();
        }

        /// <summary>
        /// Event handler. Called by Qualcomm HSUPA EUL combined L1 MAC log packet IE center when a new log packet message arrives.
        /// </summary>
        private void OnQualcommHsupaEulCombinedL1MacLogPacket(QualcommHsupaEulCombinedL1MacLogPacket msg)
        {
			// Guard clause: without a non-null, in-context HSPA session type the handler returns
			// without emitting anything.
			if (!base.LatestHspaSessionType.IsNotNullAndInContext())
                return;
            // An undecodable packet also produces no output.
            if (!msg.TryDecodeMessage())
                return;
            Int32 discontinuouslyTransmittedRate = 0;

            // Only DTX == 1 counts; other values are treated as transmitted.
            foreach (QualcommHsupaEulCombinedL1MacLogPacket.MacL1InfoElement mac in msg.MacL1Info)
            {
                if (mac.DTX == 1)
                    discontinuouslyTransmittedRate++;
            }
  
            // The divisor is NUM_SAMPLES, not the MacL1Info length. For example, NUM_SAMPLES 20
            // with 5 DTX entries gives 5 / 20 = 0.25. A zero or negative sample count gives an
            // out-of-context value instead.
            if (msg.NUM_SAMPLES > 0)
                base.Create(msg.UtcTime, new PercentageValue(
                    (double)discontinuouslyTransmittedRate / (double)msg.NUM_SAMPLES, Unit.Percentage));
            else
                base.CreateOutOfContext(msg.UtcTime);
        }

        /// <summary>
        /// Event handler. Called by Qualcomm WCDMA Multicarrier HSUPA EUL combined L1 MAC log packet IE center when a new log packet message arrives.
        /// </summary>
        private void OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket(QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket msg)
        {
            // Same guard clauses and tally as the single-carrier handler, applied to the
            // multicarrier packet.
            if (!base.LatestHspaSessionType.IsNotNullAndInContext())
                return;
            if (!msg.TryDecodeMessage())
                return;
            Int32 discontinuouslyTransmittedRate = 0;

            foreach (QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket.MacL1InfoElement mac in msg.MacL1Info)
            {
                if (mac.DTX == 1)
                    discontinuouslyTransmittedRate++;
            }

            // Same ratio and empty-sample rule as the single-carrier handler.
            if (msg.NUM_SAMPLES > 0)
                base.Create(msg.UtcTime, new PercentageValue(
                    (double)discontinuouslyTransmittedRate / (double)msg.NUM_SAMPLES, Unit.Percentage));
            else
                base.CreateOutOfContext(msg.UtcTime);
        }
    }
}
