/*
 * Builds a reported-cell value for neighbour cells from two message streams. RRC connection
 * reconfigurations fill a map from measurement id to carrier frequency, covering only EUTRA
 * measurement objects that carry cellForWhichToReportPRIBENIA. A measurement report is then looked
 * up in that map and yields "physCellId#freq". The map and latestPresentedMeasId are shared
 * between the handlers, so a report produces nothing until a reconfiguration has supplied its id.
 * Removing the id behind the current value, or an equipment disconnect, puts the output out of
 * context.
 */
using System.Collections.Generic;
using NORRIRA.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Refinement.Utility;


namespace NORRIRA.Refinement.Shared
{
    //This call contains the following information elements 
    //NORRIRA.InformationElement.EpsAnrReportedCellComposer

    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Cpi)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.EPS_MEASUREMENT_REPORT)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.CpiEquipmentDisconnect)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.EPS_RRC_CONNECTION_RECONFIGURATION)]

    public sealed class EpsAnrReportedCellComposer : NORRIRA.InformationElement.EpsAnrReportedCellComposer
    {
        /// <summary>
        /// Maps MeasId to ARFCN. An existing key is never overwritten, so an id keeps its first
        /// frequency until a reconfiguration removes it.
        /// </summary>
        private Dictionary<byte, ushort> measIdToCarrierFreqDictionary = new Dictionary<byte, ushort>();

        /// <summary>
        /// MeasId of the report that last produced a value, so that removing that id can withdraw
        /// the value. It is reset to 0 after the withdrawal.
        /// </summary>
        private byte latestPresentedMeasId;

        #region Implementation

        /// <summary>
        /// Each received item goes to one handler, chosen by matching its identity.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        (ie) => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.CpiEquipmentDisconnect),
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(
                        (msg) => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EPS_RRC_CONNECTION_RECONFIGURATION),
                        OnEpsRrcConnectionReconfigurationtReport
                    ),
                     ComposerTaskBuilder.Receive<EpsMeasurementReport>(
                         (msg) => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EPS_MEASUREMENT_REPORT),
                         OnEpsMeasurementReport
                     )
             );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsAnrReportedCellComposer();
        }

        /// <summary>
        /// Only the output is marked out of context here; the measurement-id map is left as it is.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }


        private void OnEpsRrcConnectionReconfigurationtReport(EpsRrcConnectionReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The add list is read first but applied only after the removals. A message that
                // removes and re-adds the same id therefore stores the new frequency.
                IEnumerable<IeMeasIdToAddMod> measIdsToAdd = EpsAnrHelperFunctions.GetMeasIdsToAdd(msg);

                IEnumerable <IeMeasId> measIdsToRemove = EpsAnrHelperFunctions.GetMeasIdsToRemove(msg);

                if (measIdsToRemove != null)
                    foreach (var mItem in measIdsToRemove)
                    {
                        if (measIdToCarrierFreqDictionary.ContainsKey(mItem.MeasId))
                        {
                            measIdToCarrierFreqDictionary.Remove(mItem.MeasId);

                            // The cell currently presented was reported under this id, and its
                            // frequency is now gone, so the value is withdrawn.
                            if (mItem.MeasId == latestPresentedMeasId)
                            {
                                CreateOutOfContext(msg.UtcTime);
                                latestPresentedMeasId = 0;
                            }
                        }
                    }


                IEnumerable<IeMeasObjectToAddMod> measObjectsToAdd = EpsAnrHelperFunctions.GetMeasObjectsToAdd(msg);

                // Ids and objects are paired by MeasObjectId, so both lists are needed.
                if ((measIdsToAdd == null) || (measObjectsToAdd == null))
                    return;


                // Example: id 3 points to object 2, and object 2 is EUTRA with carrierFreq 1300
                // and cellForWhichToReportPRIBENIA set, so the map gains 3 → 1300.
                foreach (var o in measObjectsToAdd)
                {
                    foreach (var id in measIdsToAdd)
                    {
                        if (!measIdToCarrierFreqDictionary.ContainsKey(id.measId.MeasId) &&
                            (o.measObjectId.MeasObjectId == id.measObjectId.MeasObjectId) &&
                             (o.OptionalNormalScope != null) &&
                             (o.OptionalNormalScope.OptionalmeasObjectEUTRA != null) &&
                             (o.OptionalNormalScope.OptionalmeasObjectEUTRA.OptionalcellForWhichToReportPRIBENIA != null))
                        {
                            measIdToCarrierFreqDictionary.Add(id.measId.MeasId, o.OptionalNormalScope.OptionalmeasObjectEUTRA.carrierFreq.ARFCN_ValueEUTRA);
                        }
                    }
                }
            }
        }


        private void OnEpsMeasurementReport(EpsMeasurementReport msg)
        {
            // With an empty map no report can be resolved, so decoding is the only work done.
            if (!(msg.TryDecodeMessage() && (measIdToCarrierFreqDictionary.Count > 0)))
                return;

            IeMeasId measId = EpsAnrHelperFunctions.GetMeasId(msg);

            IeMeasResultEUTRA mMeasResult = EpsAnrHelperFunctions.GetMeasResultEUTRA(msg);

            if ((measId == null) || (mMeasResult == null))
                return;


            ushort freq;

            // For an id that is not in the map, TryGetValue leaves freq at 0, and the check below
            // then drops the report.
            measIdToCarrierFreqDictionary.TryGetValue(measId.MeasId, out freq);

            if (freq <= 0)
                return;

            // Example: physCellId 101 on frequency 1300 gives "101#1300".
            CreateIfChanged(msg.UtcTime, mMeasResult.physCellId.PhysCellId + "#" + freq);

            latestPresentedMeasId = measId.MeasId;
        }

        #endregion
    }
}
