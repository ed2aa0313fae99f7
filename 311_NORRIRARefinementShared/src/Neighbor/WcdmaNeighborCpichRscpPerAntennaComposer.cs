/*
 * Derives per-antenna CPICH RSCP for each WCDMA neighbor by adding the neighbor's CPICH Ec/No to
 * the serving carrier RSSI measured on each antenna. The input handlers only cache the latest
 * value and raise a flag. The computation runs once in OnFinalCompose2, so several inputs arriving
 * in one round give a single output. Results are kept per UARFCN and scrambling code and reused on
 * the next round when a neighbor's value cannot be recomputed. Equipment disconnect, or an invalid
 * or non-WCDMA radio technology, emits an out-of-context value at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Wcdma;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared.Neighbor
{
    /// <summary>
    /// Abstract, so a concrete subclass must supply activation; BaseComposerTask holds the receive
    /// logic for it to use.
    /// </summary>
    [ComposerDependency(MessageIdentity.DataLinkLayerChannelStatus)]
    [ComposerDependency(InformationElementIdentity.WcdmaActiveSetUarfcnScramblingCode)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaServingCarrierRssiPerAntenna)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborCpichEcNo)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode)]
    public abstract class WcdmaNeighborCpichRscpPerAntennaComposer : NORRIRA.InformationElement.WcdmaNeighborCpichRscpPerAntennaComposer
    {
        /// <summary>
        /// Latest cached inputs, each replaced whole by its handler and read together in
        /// OnFinalCompose2, which needs all four present and in context.
        /// </summary>
        private WcdmaNeighborCpichEcNo latestWcdmaNeighborCpichEcNo;
        private WcdmaServingOrActiveSetUarfcnScramblingCode latestWcdmaServingOrActiveSetUarfcnScramblingCode;
        private WcdmaServingCarrierRssiPerAntenna latestWcdmaServingCarrierRssiPerAntenna;
        private WcdmaNeighborUarfcnScramblingCode latestWcdmaNeighborUarfcnScramblingCode;

        /// <summary>
        /// Previous round's results: for each neighbor UARFCN and scrambling code, a two-slot list
        /// indexed by antenna, used as the fallback when a value cannot be recomputed.
        /// </summary>
        private Dictionary<WcdmaUarfcnScramblingCode, List<ReceivedSignalCodePower>> uarfcnScRscpDictionary;
        /// <summary>
        /// Set by any input handler and cleared at the end of OnFinalCompose2, so nothing is
        /// recomputed when no new input arrived.
        /// </summary>
        private bool updateOnFinalCompose = false;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Choice hands each incoming element to the handler whose identity predicate
                // matches; protected so a subclass can build its activation task from it.
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<WcdmaServingOrActiveSetUarfcnScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaActiveSetUarfcnScramblingCode), OnWcdmaServingOrActiveSetUarfcnScramblingCode),
                    ComposerTaskBuilder.Receive<WcdmaNeighborUarfcnScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode), OnWcdmaNeighborUarfcnScramblingCode),
                    ComposerTaskBuilder.Receive<WcdmaServingCarrierRssiPerAntenna>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingCarrierRssiPerAntenna), OnWcdmaServingCarrierRssiPerAntenna),
                    ComposerTaskBuilder.Receive<WcdmaNeighborCpichEcNo>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborCpichEcNo), OnWcdmaNeighborCpichEcNo)
                );
            }
        }
        /// <summary>
        /// Returns the stored dictionary itself, so a subclass sees the previous round's results.
        /// </summary>
        protected Dictionary<WcdmaUarfcnScramblingCode, List<ReceivedSignalCodePower>> UarfcnScRscpDictionary
        {
            get { return uarfcnScRscpDictionary; }
        }
        protected bool UpdateOnFinalCompose
        {
            get
            {
                return updateOnFinalCompose;
            }
            set
            {
                updateOnFinalCompose = value;
            }
        }
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // The base step runs first, before this composer's own output for the round.
            base.OnFinalCompose2(producerInput);
            if (UpdateOnFinalCompose)
            {
                // If any input is missing or out of context, the whole output goes out of context
                // rather than being built from partial data.
                if (latestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext() && latestWcdmaNeighborCpichEcNo.IsNotNullAndInContext() && latestWcdmaServingCarrierRssiPerAntenna.IsNotNullAndInContext() && latestWcdmaNeighborUarfcnScramblingCode.IsNotNullAndInContext())
                {
                    // Only the first active-set entry is taken as the serving cell; its UARFCN
                    // decides which neighbors can be computed directly.
                    WcdmaUarfcnScramblingCode serverAndActiveSetUarfcnScramblingCode = latestWcdmaServingOrActiveSetUarfcnScramblingCode.Value[0];
                    Dictionary<WcdmaUarfcnScramblingCode, List<ReceivedSignalCodePower>> tmpUarfcnScRscpDictionary = new Dictionary<WcdmaUarfcnScramblingCode, List<ReceivedSignalCodePower>>();
                    // i is the antenna index: one RSSI per antenna, and the same i selects the
                    // slot in each two-slot RSCP list.
                    for (int i = 0; i < latestWcdmaServingCarrierRssiPerAntenna.Value.Count; ++i)
                    {
                        double? servingCarrierRssiPerAntenna = latestWcdmaServingCarrierRssiPerAntenna.Value[i].ToDouble(Unit.logarithmic_milliwatt);
                        // When this antenna's RSSI is missing or the serving code is invalid, no
                        // neighbor gets a value for this antenna, and no previous value is carried
                        // over for it.
                        if (servingCarrierRssiPerAntenna.HasValue && serverAndActiveSetUarfcnScramblingCode.Valid)
                        {
                            for (int j = 0; j < latestWcdmaNeighborUarfcnScramblingCode.Value.Count; ++j)
                            {
                                WcdmaUarfcnScramblingCode neighborUarfcnScramblingCode = latestWcdmaNeighborUarfcnScramblingCode.Value[j].UarfcnScramblingCode;
                                ReceivedSignalCodePower neighborCpichRscpPerAntenna = ReceivedSignalCodePower.InvalidValue;
                                // Ec/No is matched to the neighbor list by position j, so both
                                // lists must be in the same order; only neighbors on the serving
                                // UARFCN are combined with the serving carrier RSSI.
                                if (neighborUarfcnScramblingCode.Uarfcn.Equals(serverAndActiveSetUarfcnScramblingCode.Uarfcn) && j < latestWcdmaNeighborCpichEcNo.Value.Count)
                                {
                                    double? neighborCpichEcNo = latestWcdmaNeighborCpichEcNo.Value[j].ToDouble(Unit.logarithmic_milliwatt_per_milliwatt);
                                    if (neighborCpichEcNo.HasValue)
                                    {
                                        // Ec/No in dB plus RSSI in dBm gives RSCP in dBm, e.g.
                                        // Ec/No -10 dB with RSSI -70 dBm gives -80 dBm.
                                        neighborCpichRscpPerAntenna = new ReceivedSignalCodePower(neighborCpichEcNo.Value + servingCarrierRssiPerAntenna.Value, Unit.logarithmic_milliwatt);
                                    }
                                    else if (UarfcnScRscpDictionary.ContainsKey(neighborUarfcnScramblingCode))
                                    {
                                        // With no Ec/No for this neighbor, its RSCP for this
                                        // antenna from the previous round is reused, if it had
                                        // one.
                                        neighborCpichRscpPerAntenna = UarfcnScRscpDictionary[neighborUarfcnScramblingCode][i];
                                    }
                                }
                                else if (UarfcnScRscpDictionary.ContainsKey(neighborUarfcnScramblingCode))
                                {
                                    // Neighbors on another UARFCN, or past the end of the Ec/No
                                    // list, keep their last value, or stay invalid if none was
                                    // ever stored.
                                    neighborCpichRscpPerAntenna = UarfcnScRscpDictionary[neighborUarfcnScramblingCode][i];
                                }
                                if (!tmpUarfcnScRscpDictionary.ContainsKey(neighborUarfcnScramblingCode))
                                {
                                    // New entries start with both antenna slots invalid, so an
                                    // antenna that is not processed reports invalid; a repeated
                                    // code in the neighbor list overwrites the same slot.
                                    tmpUarfcnScRscpDictionary[neighborUarfcnScramblingCode] = new List<ReceivedSignalCodePower>() { ReceivedSignalCodePower.InvalidValue, ReceivedSignalCodePower.InvalidValue }; // 2 = Antenna count
                                }
                                tmpUarfcnScRscpDictionary[neighborUarfcnScramblingCode][i] = neighborCpichRscpPerAntenna;
                            }
                        }
                    }
                    // Splits the results into one list per antenna; both follow the same key
                    // order, so index k in each refers to the same neighbor.
                    List<List<ReceivedSignalCodePower>> seperatedLists = new List<List<ReceivedSignalCodePower>>() { new List<ReceivedSignalCodePower>(), new List<ReceivedSignalCodePower>() };
                    foreach (WcdmaUarfcnScramblingCode key in tmpUarfcnScRscpDictionary.Keys)
                    {
                        seperatedLists[0].Add(tmpUarfcnScRscpDictionary[key][0]);
                        seperatedLists[1].Add(tmpUarfcnScRscpDictionary[key][1]);
                    }
                    // Both counts equal the number of keys, so this holds whenever at least one
                    // neighbor was processed.
                    if (seperatedLists[0].Count > 0 || seperatedLists[1].Count > 0)
                    {
                        Create(producerInput.UtcTime, seperatedLists[0], seperatedLists[1]);
                        // The stored fallback is replaced only after a successful create, so
                        // neighbors dropped from the list lose their history.
                        uarfcnScRscpDictionary = tmpUarfcnScRscpDictionary;
                    }
                    else
                    {
                        CreateOutOfContext(producerInput.UtcTime);
                    }
                }
                else
                {
                    CreateOutOfContext(producerInput.UtcTime);
                }
                // Cleared on the out-of-context paths too, so the next output waits for a new
                // input.
                UpdateOnFinalCompose = false;
            }
        }
        /// <summary>
        /// Exposes the latest cached neighbor list to subclasses.
        /// </summary>
        protected WcdmaNeighborUarfcnScramblingCode LatestWcdmaNeighborUarfcnScramblingCode
        {
            get { return latestWcdmaNeighborUarfcnScramblingCode; }
        }
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        private void OnRadioTechnology(RadioTechnology ie)
        {
            // An invalid or non-WCDMA technology invalidates the output at once; cached inputs and
            // the flag are left unchanged.
            if(!ie.IsNotNullAndIsValid() || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Wcdma)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
        /// <summary>
        /// Like the other three input handlers, this only caches and flags; the output waits for
        /// OnFinalCompose2.
        /// </summary>
        private void OnWcdmaNeighborCpichEcNo(WcdmaNeighborCpichEcNo ie)
        {
            latestWcdmaNeighborCpichEcNo = ie;
            UpdateOnFinalCompose = true;
        }
        private void OnWcdmaServingCarrierRssiPerAntenna(WcdmaServingCarrierRssiPerAntenna ie)
        {
            latestWcdmaServingCarrierRssiPerAntenna = ie;
            UpdateOnFinalCompose = true;
        }
        private void OnWcdmaNeighborUarfcnScramblingCode(WcdmaNeighborUarfcnScramblingCode ie)
        {
            latestWcdmaNeighborUarfcnScramblingCode = ie;
            UpdateOnFinalCompose = true;
        }
        private void OnWcdmaServingOrActiveSetUarfcnScramblingCode(WcdmaServingOrActiveSetUarfcnScramblingCode ie)
        {
            latestWcdmaServingOrActiveSetUarfcnScramblingCode = ie;
            UpdateOnFinalCompose = true;
        }
        protected WcdmaNeighborCpichRscpPerAntennaComposer()
            : base()
        {
            // Starting empty lets the fallback lookups run on the first round without null checks.
            uarfcnScRscpDictionary = new Dictionary<WcdmaUarfcnScramblingCode, List<ReceivedSignalCodePower>>();
        }
    }
}
