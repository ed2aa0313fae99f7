/*
 * Gathers LTE serving-cell RSRQ from Qualcomm ML1 serving-cell measurement log packets and
 * connected-mode intra-frequency measurement results. Each handler that gets a complete reading
 * writes it into a shared dictionary keyed by EARFCN and physical cell id. It then calls the
 * inherited CreateFromDictionary with the message time and the full dictionary. OnOutOfContext
 * empties the dictionary, so outputs only cover readings gathered since then.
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
using EpsServingCellRsrqComposerShared = NORRIRA.Refinement.Shared.EpsServingCellRsrqComposer;

namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
	[ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
	[ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommLteConnectedModeMeasurement)]
	[ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommLteMl1ServingCellMeasurementResult)]
	public class EpsServingCellRsrqComposer : EpsServingCellRsrqComposerShared
	{
	    /// <summary>
	    /// Latest RSRQ per (EARFCN, physical cell id) pair. A new reading overwrites any entry
	    /// whose key equals its own under Tuple's item-by-item Equals.
	    /// </summary>
	    private readonly Dictionary<Tuple<Earfcn, int>, EpsRsrq> servingCellRsrqValues;

		/// <summary>
		/// The dictionary is built here. OnCreateDefault goes through this constructor, so every
		/// default instance starts with its own empty store.
		/// </summary>
		public EpsServingCellRsrqComposer()
		{
		    servingCellRsrqValues = new Dictionary<Tuple<Earfcn, int>, EpsRsrq>();
		}

	    protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommLteConnectedModeLteIntraFrequencyMeasurementResults>(
					msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommLteConnectedModeMeasurement),
                    OnQualcommLteConnectedModeLteIntraFrequencyMeasurementResults),
                ComposerTaskBuilder.Receive<QualcommLteMl1ServingCellMeasurementResultLogPacket>(
					msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommLteMl1ServingCellMeasurementResult),
					OnQualcommLteMl1ServingCellMeasurementResultLogPacket));
		}

        protected override IComposer OnCreateDefault()
		{
			return new EpsServingCellRsrqComposer();
		}

        /// <summary>
        /// After the base handling, all stored RSRQ values are removed. This keeps values from the
        /// left context out of later dictionaries.
        /// </summary>
        protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            base.OnOutOfContext(informationElement);
            servingCellRsrqValues.Clear();
        }

	    private void OnQualcommLteMl1ServingCellMeasurementResultLogPacket(
            QualcommLteMl1ServingCellMeasurementResultLogPacket msg
            )
		{
			// Log packets are only used when LatestEpsServingCellIdentity is non-null and in
			// context. Otherwise they are ignored.
			if (msg.TryDecodeMessage() && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellIdentity))
		    {
		        var mappedfreq = msg.GetReportedEarfcn();
                var phycellid = msg.GetPhysicalCellId();
                var rsrq = msg.GetRsrq();

                // All three parts must be usable before the dictionary changes. A packet with an
                // invalid RSRQ, an invalid EARFCN or a missing cell id produces no output.
                if (rsrq.Valid && mappedfreq.IsValid && phycellid != null)
                {
                    var key = Tuple.Create(mappedfreq, phycellid.Value);
                    servingCellRsrqValues[key] = rsrq;
                    CreateFromDictionary(
                        msg.UtcTime,
                        servingCellRsrqValues);
                }
            }
	    }

		private void OnQualcommLteConnectedModeLteIntraFrequencyMeasurementResults(
			QualcommLteConnectedModeLteIntraFrequencyMeasurementResults msg)
		{
			// Requires OptionalVersionKnown, since the extract helpers for EARFCN and cell id read
			// it without a null check.
			if (msg.TryDecodeMessage() && msg.OptionalVersionKnown != null)
			{
			    var mappedfreq = ExtractEarfcn(msg);
                var phycellid = ExtractPhysicalCellId(msg);
                var val = ExtractRsrq(msg);

                // Same acceptance rule as the log-packet path. Both sources feed the same
                // dictionary, so an entry from one source can be overwritten by the other for an
                // equal key.
                if (mappedfreq.IsValid && phycellid != null && val.Valid)
                {
                    var key = Tuple.Create(mappedfreq, phycellid.Value);
                    servingCellRsrqValues[key] = val;
                    CreateFromDictionary(
                        msg.UtcTime,
                        servingCellRsrqValues);
                }
            }
		}

	    /// <summary>
	    /// Prefers OptionalEarfcn over the 32-bit field, which is cast to int. It falls back to
	    /// Earfcn(-1) when both are absent.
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

        private static int? ExtractPhysicalCellId(QualcommLteConnectedModeLteIntraFrequencyMeasurementResults msg)
		{
		    return msg.OptionalVersionKnown.ServingPhysicalCellId;
		}
	    
        /// <summary>
        /// Takes the filtered serving RSRQ from the first present layout, in the order version 1,
        /// versions 2 or 3, then version 4. InvalidValue comes back when none is present.
        /// </summary>
        private static EpsRsrq ExtractRsrq(QualcommLteConnectedModeLteIntraFrequencyMeasurementResults msg)
	    {
            if (msg.OptionalVersionKnown != null)
            {
                if (msg.OptionalVersionKnown.OptionalVersion1 != null)
                {
                    return new EpsRsrq(msg.OptionalVersionKnown.OptionalVersion1.ServingFilteredRsrq_dB);
                }
                if (msg.OptionalVersionKnown.OptionalVersion2or3 != null)
                {
                    return new EpsRsrq(msg.OptionalVersionKnown.OptionalVersion2or3.ServingFilteredRsrq_dB);
                }
                if (msg.OptionalVersionKnown.OptionalVersion4 != null)
                {
                    return new EpsRsrq(msg.OptionalVersionKnown.OptionalVersion4.ServingFilteredRsrq_dB);
                }
            }

	        return EpsRsrq.InvalidValue;
	    }
	}
}
