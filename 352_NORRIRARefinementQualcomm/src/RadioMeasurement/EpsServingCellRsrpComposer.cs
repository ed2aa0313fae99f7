/*
 * Gathers LTE serving-cell RSRP from two Qualcomm sources, ML1 serving-cell measurement log
 * packets and connected-mode intra-frequency measurement results. Both handlers store their
 * reading in one shared dictionary keyed by EARFCN and physical cell id. After each store they
 * pass the whole dictionary and the message time to the inherited CreateFromDictionary. The
 * dictionary lives until OnOutOfContext clears it, so each output holds every pair seen since the
 * last clear.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.RadioMeasurement;
using NORRIRA.Refinement.Composer;
using EpsServingCellRsrpComposerShared = NORRIRA.Refinement.Shared.EpsServingCellRsrpComposer;

namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
	[ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
	[ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommLteConnectedModeMeasurement)]
	[ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommLteMl1ServingCellMeasurementResult)]
	public class EpsServingCellRsrpComposer : EpsServingCellRsrpComposerShared
	{
		/// <summary>
		/// Holds the latest RSRP per (EARFCN, physical cell id) pair. Tuple compares its items with
		/// Equals, so a reading whose key equals a stored one replaces it. For example, PCI 5 at
		/// -95 then PCI 5 at -97 leaves one entry of -97, while a later PCI 6 adds a second entry.
		/// </summary>
		private readonly Dictionary<Tuple<Earfcn, int>, EpsRsrp> servingCellRsrpValues = new Dictionary<Tuple<Earfcn, int>, EpsRsrp>();

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				BaseComposerTask,
				ComposerTaskBuilder.Receive<QualcommLteConnectedModeLteIntraFrequencyMeasurementResults>(
					msg => msg.IsMessage(
						(NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommLteConnectedModeMeasurement),
					OnQualcommLteConnectedModeLteIntraFrequencyMeasurementResults),
				ComposerTaskBuilder.Receive<QualcommLteMl1ServingCellMeasurementResultLogPacket>(
					msg => msg.IsMessage(
						(NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommLteMl1ServingCellMeasurementResult),
					OnQualcommLteMl1ServingCellMeasurementResultLogPacket));
		}

        protected override IComposer OnCreateDefault()
		{
			return new EpsServingCellRsrpComposer();
		}

        /// <summary>
        /// The base handling runs first, then every stored reading is dropped. Without the clear,
        /// readings from an earlier context would go into later outputs.
        /// </summary>
        protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            base.OnOutOfContext(informationElement);
            servingCellRsrpValues.Clear();
        }

	    private void OnQualcommLteMl1ServingCellMeasurementResultLogPacket(
            QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
		{
			// ML1 packets count only while a serving cell identity is in context. The
			// connected-mode handler has no such check.
			if (msg.TryDecodeMessage() && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellIdentity))
		    {
		        var mappedfreq = msg.GetReportedEarfcn();
                var phycellid = msg.GetPhysicalCellId();
                var value = msg.GetRsrp();

                // A reading is stored only if the EARFCN is valid, a cell id is present and the
                // RSRP is valid. Otherwise the dictionary is left alone and nothing is created.
                if (mappedfreq.IsValid && phycellid != null && value.Valid)
                {
                    var key = Tuple.Create(mappedfreq, phycellid.Value);

                    servingCellRsrpValues[key] = value;
                    CreateFromDictionary(
                        msg.UtcTime, 
                        servingCellRsrpValues);
                }
            }
	    }

		private void OnQualcommLteConnectedModeLteIntraFrequencyMeasurementResults(
			QualcommLteConnectedModeLteIntraFrequencyMeasurementResults msg)
		{
		    // OptionalVersionKnown must be non-null here, because ExtractEarfcn and
		    // ExtractPhysicalCellId read through it without checking it themselves.
		    if (msg.TryDecodeMessage() && msg.OptionalVersionKnown != null)
		    {
		        var mappedfreq = ExtractEarfcn(msg);
                var phycellid = ExtractPhysicalCellId(msg);
                var val = ExtractRsrp(msg);

                if (mappedfreq.IsValid && phycellid != null && val.Valid)
                {
                    var key = Tuple.Create(mappedfreq, phycellid.Value);
                    servingCellRsrpValues[key] = val;
                    CreateFromDictionary(
                        msg.UtcTime,
                        servingCellRsrpValues);
                }
		    }
		}

	    /// <summary>
	    /// Uses OptionalEarfcn when it is present, otherwise the 32-bit field with an explicit int
	    /// cast. When neither is present it returns Earfcn(-1), which the caller then tests with
	    /// IsValid.
	    /// </summary>
	    private static Earfcn ExtractEarfcn(QualcommLteConnectedModeLteIntraFrequencyMeasurementResults msg)
	    {
            var earfcn = new Earfcn(-1);

	        if (msg.OptionalVersionKnown.OptionalEarfcn != null)
	        {
                earfcn = new Earfcn(msg.OptionalVersionKnown.OptionalEarfcn.Value);
	        }
	        else if (msg.OptionalVersionKnown.OptionalEarfcn32bits != null)
	        {
		        earfcn = new Earfcn((int)msg.OptionalVersionKnown.OptionalEarfcn32bits.Value);
	        }

	        return earfcn;
	    }

        /// <summary>
        /// Null when the message carries no serving cell id. The caller then skips the reading.
        /// </summary>
        private static int? ExtractPhysicalCellId(QualcommLteConnectedModeLteIntraFrequencyMeasurementResults msg)
		{
		    return msg.OptionalVersionKnown.ServingPhysicalCellId;
		}

        /// <summary>
        /// The first layout that is present wins, checked in the order version 1, versions 2 or 3,
        /// then version 4. If none is present, InvalidValue is returned, which fails the caller's
        /// Valid check.
        /// </summary>
        private static EpsRsrp ExtractRsrp(QualcommLteConnectedModeLteIntraFrequencyMeasurementResults msg)
	    {
            if (msg.OptionalVersionKnown != null)
            {
                if (msg.OptionalVersionKnown.OptionalVersion1 != null)
                {
                    return new EpsRsrp(msg.OptionalVersionKnown.OptionalVersion1.ServingFilteredRsrp_dBm);
                }
                if (msg.OptionalVersionKnown.OptionalVersion2or3 != null)
                {
                    return new EpsRsrp(msg.OptionalVersionKnown.OptionalVersion2or3.ServingFilteredRsrp_dBm);
                }
                if (msg.OptionalVersionKnown.OptionalVersion4 != null)
                {
                    return new EpsRsrp(msg.OptionalVersionKnown.OptionalVersion4.ServingFilteredRsrp_dBm);
                }
            }

	        return EpsRsrp.InvalidValue;
	    }
	}
}
