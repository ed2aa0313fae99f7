/*
 * Tracks which inter-RAT carrier (UTRA, GERAN or CDMA2000) each measurement identity is bound to,
 * and turns measurement reports for those identities into EpsAnrInterratLteActivated values. RRC
 * connection reconfigurations drive the shared map: listed identities are removed first, then new
 * identities are joined to the measurement objects added in the same message. A measurement report
 * looks up its identity in the map and wraps the stored carrier in a type chosen by which
 * inter-RAT result the report carries. latestPresentedMeasId links the two paths, so removing the
 * last reported identity takes the element out of context. An equipment disconnect clears the map
 * and also takes the element out of context.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// composer for EpsAnrInterratLteActivated IE
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.AnduT660B)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.EpsMeasurementReport)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
    public sealed class EpsAnrInterratLteActivatedComposer : NORRIRA.InformationElement.EpsAnrInterratLteActivatedComposer
    {
        /// <summary>
        /// Maps each measurement identity to the carrier of its UTRA, GERAN or CDMA2000 measurement
        /// object. An identity keeps the first carrier recorded for it until a reconfiguration
        /// removes it or a disconnect clears all.
        /// </summary>
        private readonly Dictionary<byte, ushort> measIdToCarrierFreqDictionary;
        /// <summary>
        /// Identity of the last report that produced a value. Its removal by a reconfiguration
        /// takes the element out of context, and it is then reset to 0.
        /// </summary>
        private byte latestPresentedMeasId;

        /// <summary>
        /// Initializes a new instance of the EpsAnrInterratLteActivatedComposer.
        /// </summary>
        public EpsAnrInterratLteActivatedComposer()
        {
            this.measIdToCarrierFreqDictionary = new Dictionary<byte, ushort>();
        }

        /// <summary>
        /// Called when activating composer.
        /// </summary>
        /// <returns>The CompositeComposerTask.</returns>
        protected override IComposerTask OnActivate()
        {
            // Each task pairs a filter on the incoming item's identity with its handler. Choice
            // combines the three, so disconnects, reconfigurations and reports are all handled by
            // the one composer.
            var tasks = new IComposerTask[]
            {
                // EquipmentDisconnect
                ComposerTaskBuilder.Receive(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    new ComposerHandler<EquipmentDisconnect>(this.OnEquipmentDisconnect)),

                // EpsRrcConnectionReconfiguration
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionReconfiguration),
                    new ComposerHandler<EpsRrcConnectionReconfiguration>(this.OnEpsRrcConnectionReconfiguration)), 
            
                // MeasurementReport
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.EpsMeasurementReport),
                    new ComposerHandler<EpsMeasurementReport>(this.OnEpsMeasurementReport)), 
            };

            return ComposerTaskBuilder.Choice(tasks);
        }

        /// <summary>
        /// Called when create a default composer with no arguments.
        /// </summary>
        /// <returns>The composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            // A fresh instance starts with an empty map and no presented identity.
            return new EpsAnrInterratLteActivatedComposer();
        }

        /// <summary>
        /// Called when received Equipment Disconnect.
        /// </summary>
        /// <param name="ie">The IE.</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Clearing first means identities from an earlier connection cannot match reports
            // after reconnection.
            this.measIdToCarrierFreqDictionary.Clear();
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Called when received EpsMeasurementReport.
        /// </summary>
        /// <param name="msg">The Message.</param>
        private void OnEpsMeasurementReport(EpsMeasurementReport msg)
        {
            // A message that fails to decode is ignored and leaves all state unchanged.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // With an empty map no identity can match, so the report is not inspected further.
            if (this.measIdToCarrierFreqDictionary.Count > 0)
            {
                var measId = EpsAnrHelperFunctions.GetMeasId(msg);
                if (measId != null)
                {
                    ushort carrierFreq;

                    // The branches are tried in the order UTRA, GERAN, CDMA2000. A branch needs
                    // its result type present and a mapped carrier above 0; TryGetValue yields 0
                    // for a missing key, so unmapped identities never pass. The map does not
                    // record the RAT, so the present result decides the wrapper type. For example,
                    // measId 3 mapped to 10700 with a UTRA result gives Uarfcn(10700).
                    if ((EpsAnrHelperFunctions.GetMeasResultUTRA(msg) != null)
                        && this.measIdToCarrierFreqDictionary.TryGetValue(measId.MeasId, out carrierFreq) && carrierFreq > 0)
                    {
                        this.CreateIfChanged(msg.UtcTime, new EpsAnrInterratLteActivatedValue(new Uarfcn((short)carrierFreq)));
                        // Remembered so that a later removal of this identity triggers
                        // out-of-context.
                        this.latestPresentedMeasId = measId.MeasId;
                    }
                    else if ((EpsAnrHelperFunctions.GetMeasResultGERAN(msg) != null)
                             && this.measIdToCarrierFreqDictionary.TryGetValue(measId.MeasId, out carrierFreq) && carrierFreq > 0)
                    {
                        this.CreateIfChanged(msg.UtcTime, new EpsAnrInterratLteActivatedValue(new GsmArfcn((short)carrierFreq)));
                        this.latestPresentedMeasId = measId.MeasId;
                    }
                    else if ((EpsAnrHelperFunctions.GetMeasResultCDMA2000(msg) != null)
                             && this.measIdToCarrierFreqDictionary.TryGetValue(measId.MeasId, out carrierFreq) && carrierFreq > 0)
                    {
                        this.CreateIfChanged(msg.UtcTime, new EpsAnrInterratLteActivatedValue(new CdmaChannelNumber((short)carrierFreq)));
                        this.latestPresentedMeasId = measId.MeasId;
                    }
                }
            }
        }

        /// <summary>
        /// Called when received EpsRrcConnectionReconfiguration.
        /// </summary>
        /// <param name="msg">The Message.</param>
        private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Removals run before additions because additions skip keys already in the map. An
            // identity removed and re-added in one message therefore gets its new carrier.
            var measIdsToRemove = EpsAnrHelperFunctions.GetMeasIdsToRemove(msg);

            if (measIdsToRemove != null)
            {
                foreach (var measId in measIdsToRemove)
                {
                    if (this.measIdToCarrierFreqDictionary.ContainsKey(measId.MeasId))
                    {
                        // Only removing the identity last presented ends the context. Removing any
                        // other identity only drops its mapping.
                        if (measId.MeasId == this.latestPresentedMeasId)
                        {
                            this.CreateOutOfContext(msg.UtcTime);
                            this.latestPresentedMeasId = 0;
                        }

                        this.measIdToCarrierFreqDictionary.Remove(measId.MeasId);
                    }
                }
            }

            // Both lists must come from this message. An identity pointing to a measurement object
            // configured in an earlier message is not recorded.
            var measIdsToAdd = EpsAnrHelperFunctions.GetMeasIdsToAdd(msg);
            var measObjectsToAdd = EpsAnrHelperFunctions.GetMeasObjectsToAdd(msg);

            if (measIdsToAdd != null && measObjectsToAdd != null)
            {
                foreach (var measId in measIdsToAdd)
                {
                    foreach (var measObjects in measObjectsToAdd)
                    {
                        // Identities join objects on measObjectId. An identity already in the map
                        // keeps its first carrier, and objects without a normal scope are skipped.
                        if (measId.measObjectId.MeasObjectId == measObjects.measObjectId.MeasObjectId
                            && !this.measIdToCarrierFreqDictionary.ContainsKey(measId.measId.MeasId)
                            && measObjects.OptionalNormalScope != null)
                        {
                            // If an object has more than one RAT part, UTRA wins over GERAN, and
                            // GERAN wins over CDMA2000.
                            if (measObjects.OptionalNormalScope.OptionalmeasObjectUTRA != null)
                            {
                                this.measIdToCarrierFreqDictionary.Add(measId.measId.MeasId, measObjects.OptionalNormalScope.OptionalmeasObjectUTRA.carrierFreq.ARFCN_ValueUTRA);
                            }
                            else if (measObjects.OptionalNormalScope.OptionalmeasObjectGERAN != null
                                     && !this.measIdToCarrierFreqDictionary.ContainsKey(measId.measId.MeasId))
                            {
                                // A GERAN object may name a set of carriers. Only its starting
                                // ARFCN is stored.
                                this.measIdToCarrierFreqDictionary.Add(
                                    measId.measId.MeasId, measObjects.OptionalNormalScope.OptionalmeasObjectGERAN.carrierFreqs.startingARFCN.ARFCN_ValueGERAN);
                            }
                            else if (measObjects.OptionalNormalScope.OptionalmeasObjectCDMA2000 != null
                                     && !this.measIdToCarrierFreqDictionary.ContainsKey(measId.measId.MeasId))
                            {
                                // For CDMA2000 the ARFCN inside the carrier-frequency structure is
                                // stored.
                                this.measIdToCarrierFreqDictionary.Add(measId.measId.MeasId, measObjects.OptionalNormalScope.OptionalmeasObjectCDMA2000.carrierFreq.arfcn.ARFCN_ValueCDMA2000);
                            }
                        }
                    }
                }
            }
        }
    }
}
