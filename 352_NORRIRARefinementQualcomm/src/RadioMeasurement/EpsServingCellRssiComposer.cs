/*
 * Collects LTE serving-cell RSSI from Qualcomm ML1 serving-cell measurement log packets only. Each
 * accepted reading is stored by EARFCN and physical cell id, and the whole store is passed with
 * the packet time to the inherited CreateFromDictionary. OnOutOfContext clears the store after the
 * base handling runs.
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
using EpsServingCellRssiComposerShared = NORRIRA.Refinement.Shared.EpsServingCellRssiComposer;

namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
	[ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
	[ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommLteMl1ServingCellMeasurementResult)]
    public class EpsServingCellRssiComposer : EpsServingCellRssiComposerShared
	{
	    /// <summary>
	    /// Latest RSSI per (EARFCN, physical cell id) pair. An equal key, compared by Tuple's
	    /// Equals on both items, replaces the earlier value instead of adding one.
	    /// </summary>
	    private readonly Dictionary<Tuple<Earfcn, int>, ReceivedSignalStrength> servingCellRssiValues;

		public EpsServingCellRssiComposer()
        {
            servingCellRssiValues = new Dictionary<Tuple<Earfcn, int>, ReceivedSignalStrength>();
		}

		/// <summary>
		/// Unlike the RSRP and RSRQ composers, this combines the inherited SharedComposerTask, not
		/// BaseComposerTask, with the log-packet receiver.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<QualcommLteMl1ServingCellMeasurementResultLogPacket>(
                    msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommLteMl1ServingCellMeasurementResult),
                    OnQualcommLteMl1ServingCellMeasurementResultLogPacketMessage));
		}

        protected override IComposer OnCreateDefault()
		{
			return new EpsServingCellRssiComposer();
		}

        /// <summary>
        /// Stored RSSI values are dropped after the base reacts, so no reading survives into a new
        /// context.
        /// </summary>
        protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            base.OnOutOfContext(informationElement);
            servingCellRssiValues.Clear();
        }

        private void OnQualcommLteMl1ServingCellMeasurementResultLogPacketMessage(
            QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
		{
			// A packet is processed only if it decodes and a serving cell identity is non-null and
			// in context.
			if (msg.TryDecodeMessage() && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellIdentity))
			{
			    var mappedfreq = msg.GetReportedEarfcn();
                var phycellid = msg.GetPhysicalCellId();
                var value = msg.GetRssi();

                // Storing needs a valid RSSI, a valid EARFCN and a present cell id. If any is
                // missing, the dictionary is left unchanged and nothing is created.
                if (value.IsValid && mappedfreq.IsValid && phycellid != null)
                {
                    var key = Tuple.Create(mappedfreq, phycellid.Value);
                    servingCellRssiValues[key] = value;
                    CreateFromDictionary(
                        msg.UtcTime,
                        servingCellRssiValues);
                }
            }
		}
	}
}
