using NORRIRA.Core;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Composer to create HSPA uplink block error rate residual information element.
    /// </summary>
	[ComposerDependency(MessageIdentity.QualcommHsupaEulL1MacStatisticsLogPacket)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaMulticarrierEulLinkStatisticsLogPacket)]
    [ComposerProducerIdentity(ProducerIdentity.QualcommModem)]
    public class HspaUplinkBlockErrorRateResidualComposer : Shared.HspaUplinkBlockErrorRateResidualComposer
    {
        /// <summary>
        /// Activates composer.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Keeps the base composer task as one alternative; each receiver takes a message only
            // when its identity matches one named in the dependency attributes.
            return ComposerTaskBuilder.Choice(BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommHsupaEulL1MacStatisticsLogPacket>(
                    msg => { 
                        return msg.IsMessage(MessageIdentity.QualcommHsupaEulL1MacStatisticsLogPacket); 
                    },
                    OnQualcommHsupaEulL1MacStatisticsLogPacket),
                ComposerTaskBuilder.Receive<QualcommWcdmaMulticarrierEulLinkStatisticsLogPacket>(
                    msg => { 
                        return msg.IsMessage(MessageIdentity.QualcommWcdmaMulticarrierEulLinkStatisticsLogPacket); 
                    },
                    OnQualcommWcdmaMulticarrierEulLinkStatisticsLogPacket));
        }

        /// <summary>
        /// Creates a default service instance.
        /// </summary>
        /// <returns>The default service.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkBlockErrorRateResidualComposer();
        }

		/// <summary>
		/// Event handler. Called by Qualcomm HSUPA EUL L1 MAC statistics log packet IE center when a new log packet message arrives.
		/// </summary>
		private void OnQualcommHsupaEulL1MacStatisticsLogPacket(QualcommHsupaEulL1MacStatisticsLogPacket msg)
		{
			// Nothing is emitted when no HSPA session is in context or decoding fails.
			if (base.LatestHspaSessionType.IsNotNullAndInContext())
			{
				if (msg.TryDecodeMessage())
				{
					// The residual count is emitted for every decoded packet before any ratio
					// check, so it appears even when NUM_NEW_TX is zero or the ratio is rejected.
					base.CreateCountResidual(msg.UtcTime, msg.NUM_MAX_RETX_NAK);
					
					if (msg.NUM_NEW_TX > 0)
					{
						// 2 NAKs after maximum retransmissions over 40 new transmissions gives
						// 0.05.
						Double ratio = (Double)msg.NUM_MAX_RETX_NAK / (Double)msg.NUM_NEW_TX;

						// A ratio outside 0 to 1, such as 5 over 4, is emitted as out of context
						// instead of as a value.
						if (ratio >= 0.0 && ratio <= 1.0)
							base.CreateBlockErrorRateResidual(msg.UtcTime, new PercentageValue(ratio, Unit.Percentage));
						else
							base.CreateBlockErrorRateResidualOutOfContext(msg.UtcTime);
					}
                    else
                    {
                        // With no new transmissions the rate is out of context, while the count
                        // above still stands.
                        base.CreateBlockErrorRateResidualOutOfContext(msg.UtcTime);
                    }
				}
			}
		}

        /// <summary>
        /// Event handler. Called by Qualcomm WCDMA Multicarrier HSUPA EUL link statistics log packet IE center when a new log packet message arrives.
        /// </summary>
        private void OnQualcommWcdmaMulticarrierEulLinkStatisticsLogPacket(QualcommWcdmaMulticarrierEulLinkStatisticsLogPacket msg)
        {
			if (base.LatestHspaSessionType.IsNotNullAndInContext())
			{
				if (msg.TryDecodeMessage())
				{
					// Same order and rules as the single-carrier handler: count first, then the
					// bounded ratio.
					base.CreateCountResidual(msg.UtcTime, msg.NUM_MAX_RETX_NAK);
					
					if (msg.NUM_NEW_TX > 0)
					{
						Double ratio = (Double)msg.NUM_MAX_RETX_NAK / (Double)msg.NUM_NEW_TX;

						if (ratio >= 0.0 && ratio <= 1.0)
							base.CreateBlockErrorRateResidual(msg.UtcTime, new PercentageValue(ratio, Unit.Percentage));
						else
							base.CreateBlockErrorRateResidualOutOfContext(msg.UtcTime);
					}
                    else
                        base.CreateBlockErrorRateResidualOutOfContext(msg.UtcTime);
				}
			}
        }
    }
}
