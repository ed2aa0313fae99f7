/*
 * Reads Qualcomm ML1 serving-cell measurement log packets and forwards each packet's reported
 * EARFCN, physical cell id and RS CINR to the inherited SetValue. OnActivate joins this packet
 * handler with the inherited base task. A packet is used only once a serving cell identity is held
 * in context.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.RadioMeasurement;
using NORRIRA.Refinement.Composer;
using EpsServingCellRsSignalToNoiseRatioComposerShared =
	NORRIRA.Refinement.Shared.EpsServingCellRsSignalToNoiseRatioComposer;

namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
	[ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
	[ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommLteMl1ServingCellMeasurementResult)]
    public class EpsServingCellRsSignalToNoiseRatioComposer : EpsServingCellRsSignalToNoiseRatioComposerShared
	{
	    /// <summary>
	    /// Builds the active task from the inherited BaseComposerTask plus a receiver whose filter
	    /// accepts only messages carrying the ML1 serving-cell measurement identity.
	    /// </summary>
	    protected override IComposerTask OnActivate()
	    {
	        var baseTask = BaseComposerTask;

	        var qualcommMl1ServingCellMeasurementResult =
	            ComposerTaskBuilder.Receive<QualcommLteMl1ServingCellMeasurementResultLogPacket>(
	                msg => msg.IsMessage(
	                    (NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommLteMl1ServingCellMeasurementResult),
	                OnQualcommLteMl1ServingCellMeasurementResultLogPacket);

	        return ComposerTaskBuilder.Choice(baseTask, qualcommMl1ServingCellMeasurementResult);
	    }

        protected override IComposer OnCreateDefault()
		{
			return new EpsServingCellRsSignalToNoiseRatioComposer();
		}

		private void OnQualcommLteMl1ServingCellMeasurementResultLogPacket(
			QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
		{
			// The packet must decode, and the inherited LatestEpsServingCellIdentity must pass
			// IsNotNullAndInContext. If either check fails, the packet is dropped with no output.
			if (msg.TryDecodeMessage()
				&& NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellIdentity))
			{
                var mappedfreq = msg.GetReportedEarfcn();
                var phycellid = msg.GetPhysicalCellId();
				var cinr = msg.GetRsCinr();
                // The three values are handed over as read from the packet. Unlike the RSRP, RSRQ
                // and RSSI composers, this one keeps no dictionary of earlier readings.
                SetValue(mappedfreq, phycellid, cinr);
			}
		}
	}
}
