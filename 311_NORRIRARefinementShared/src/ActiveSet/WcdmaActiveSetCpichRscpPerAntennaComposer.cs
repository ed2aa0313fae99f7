/*
 * Derives CPICH RSCP per antenna for each active set member by adding that member's CPICH Ec/No to
 * the serving carrier RSSI of each antenna. Handlers only cache the latest Ec/No, RSSI and
 * UARFCN/scrambling code elements and set flags, and the result is built later in OnFinalCompose2
 * from whatever is cached at that point. RRC state, radio technology, disconnect and
 * out-of-context UARFCN elements emit an out-of-context result at once. They also set a flag that
 * stops OnFinalCompose2 from emitting a value in the same pass. Being abstract, the class exposes
 * BaseComposerTask and LatestRrcState to subclasses.
 */
using System.Collections.Generic;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Wcdma;

namespace NORRIRA.Refinement.Shared.ActiveSet
{
    [ComposerDependency(InformationElementIdentity.WcdmaActiveSetCpichEcNo)]
    [ComposerDependency(InformationElementIdentity.WcdmaServingCarrierRssiPerAntenna)]
    [ComposerDependency(InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.RrcStateIndicator)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class WcdmaActiveSetCpichRscpPerAntennaComposer : NORRIRA.InformationElement.WcdmaActiveSetCpichRscpPerAntennaComposer
    {
        /// <summary>
        /// Latest inputs kept between calls; each is replaced whole by its handler and read only in
        /// OnFinalCompose2.
        /// </summary>
        WcdmaActiveSetCpichEcNo latestWcdmaActiveSetCpichEcNo;
        WcdmaServingCarrierRssiPerAntenna latestWcdmaServingCarrierRssiPerAntenna;
        WcdmaServingOrActiveSetUarfcnScramblingCode latestWcdmaServingOrActiveSetUarfcnScramblingCode;
        /// <summary>
        /// Set when Ec/No or RSSI arrives; OnFinalCompose2 does nothing until it is true.
        /// </summary>
        bool updateRscp = false;
        /// <summary>
        /// Set when a handler has already emitted out-of-context, so OnFinalCompose2 skips
        /// composing rather than emit a second result. It is cleared only together with updateRscp,
        /// so it stays set until a pass in which updateRscp is true.
        /// </summary>
        bool outOfContext = false;

        /// <summary>
        /// Builds a fresh choice over the six inputs each time it is read, routing whichever
        /// element arrives to its handler.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    new ComposerHandler<NORRIRA.InformationElement.RadioTechnology>(OnRadioTechnology)),
                    ComposerTaskBuilder.Receive<RrcState>(ie => ie.IsInformationElement(InformationElementIdentity.RrcState),
                    new ComposerHandler<RrcState>(OnRrcState)),
                    ComposerTaskBuilder.Receive(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    new ComposerHandler<EquipmentDisconnect>(OnEquipmentDisconnect)),
                    ComposerTaskBuilder.Receive(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingCarrierRssiPerAntenna),
                    new ComposerHandler<WcdmaServingCarrierRssiPerAntenna>(OnWcdmaServingCarrierRssiPerAntenna)),
                    ComposerTaskBuilder.Receive(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaActiveSetCpichEcNo),
                    new ComposerHandler<WcdmaActiveSetCpichEcNo>(OnWcdmaActiveSetCpichEcNo)),
                    ComposerTaskBuilder.Receive(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode),
                    new ComposerHandler<WcdmaServingOrActiveSetUarfcnScramblingCode>(OnWcdmaServingOrActiveSetUarfcnScramblingCode)));
            }
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (updateRscp)
            {
                if (!outOfContext)
                {
                    // All three cached inputs must exist and be in context; otherwise the result
                    // is out-of-context even though new data arrived.
                    if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaActiveSetCpichEcNo) && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaServingCarrierRssiPerAntenna) && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaServingOrActiveSetUarfcnScramblingCode))
                    {
                        List<List<ReceivedSignalCodePower>> results = new List<List<ReceivedSignalCodePower>>();

                        // One list is made per antenna reported in the RSSI element, so the RSSI
                        // element decides the antenna count.
                        for (int antenna = 0; antenna < latestWcdmaServingCarrierRssiPerAntenna.Value.Count; antenna++)
                        {
                            results.Add(new List<ReceivedSignalCodePower>());

                            // Ec/No and UARFCN/scrambling code entries are paired by position,
                            // which only holds when both lists are the same length; if they
                            // differ, every antenna list stays empty.
                            if (latestWcdmaActiveSetCpichEcNo.Value.Count == latestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Count)
                            {
                                for (int i = 0; i < latestWcdmaActiveSetCpichEcNo.Value.Count; i++)
                                {
                                    WcdmaUarfcnScramblingCode uarfcnSc = latestWcdmaServingOrActiveSetUarfcnScramblingCode.Value[i];
                                    EcNo cpichEcNo = latestWcdmaActiveSetCpichEcNo.Value[i];
                                    double? cpichEcNoValue = cpichEcNo.ToDouble(Unit.WcdmaCpichEcNo);
                                    double? servingRssi = latestWcdmaServingCarrierRssiPerAntenna.ToDouble(antenna, Unit.WcdmaCpichRscp);

                                    // Only an entry whose UarfcnIndex is 0 gets a value. Other
                                    // entries, and those with a missing Ec/No or RSSI, get the
                                    // invalid value so that positions stay aligned.
                                    if (cpichEcNoValue != null && servingRssi != null && uarfcnSc.UarfcnIndex == 0)
                                    {
                                        // RSCP is Ec/No plus RSSI; for example, Ec/No -10 and RSSI
                                        // -70 give an RSCP of -80.
                                        results[antenna].Add(new NORRIRA.Business.ReceivedSignalCodePower(cpichEcNoValue.Value + servingRssi.Value, Unit.WcdmaCpichRscp));
                                    }
                                    else
                                    {
                                        results[antenna].Add(ReceivedSignalCodePower.InvalidValue);
                                    }
                                }
                            }
                        }

                        // With no antennas in the RSSI element, nothing at all is created in this
                        // pass, not even out-of-context.
                        if (results.Any())
                        {
                            List<ReceivedSignalCodePower> antenna1Rscp = results[0];
                            // Only the first two antennas are emitted; a single-antenna RSSI
                            // element gives an empty second list.
                            List<ReceivedSignalCodePower> antenna2Rscp = results.Count > 1 ? results[1] : new List<ReceivedSignalCodePower>();

                            // Empty lists on both antennas, as after a length mismatch or with an
                            // empty active set, give out-of-context instead.
                            if (antenna1Rscp.Any() || antenna2Rscp.Any())
                            {
                                base.Create(producerInput.UtcTime, antenna1Rscp, antenna2Rscp);
                            }
                            else
                            {
                                base.CreateOutOfContext(producerInput.UtcTime);
                            }
                        }
                    }
                    else
                    {
                        base.CreateOutOfContext(producerInput.UtcTime);
                    }
                }

                // Both flags reset after every pass that had new data, whether or not a value was
                // emitted.
                updateRscp = false;
                outOfContext = false;
            }
        }

        /// <summary>
        /// Last RRC state seen, stored before validation, so it may be null or invalid.
        /// </summary>
        protected RrcState LatestRrcState { get; private set; }

        void OnWcdmaActiveSetCpichEcNo(WcdmaActiveSetCpichEcNo ie)
        {
            latestWcdmaActiveSetCpichEcNo = ie;
            updateRscp = true;
        }

        void OnWcdmaServingCarrierRssiPerAntenna(WcdmaServingCarrierRssiPerAntenna ie)
        {
            latestWcdmaServingCarrierRssiPerAntenna = ie;
            updateRscp = true;
        }

        void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // A missing, invalid or non-WCDMA technology element emits out-of-context; a valid
            // WCDMA one changes nothing.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.WCdma)
            {
                outOfContext = true;
                base.CreateOutOfContext(ie.UtcTime);
            }
        }

        void OnRrcState(RrcState ie)
        {
            LatestRrcState = ie;

            // Only a valid Cell_DCH state leaves the context as it is; any other state, or an
            // invalid one, emits out-of-context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                if (ie.Value != RrcStateValue.Cell_Dch)
                {
                    outOfContext = true;
                    base.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                outOfContext = true;
                base.CreateOutOfContext(ie.UtcTime);
            }
        }

        void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            outOfContext = true;
            base.CreateOutOfContext(ie.UtcTime);
        }

        void OnWcdmaServingOrActiveSetUarfcnScramblingCode(WcdmaServingOrActiveSetUarfcnScramblingCode ie)
        {
            // The element is cached even when out of context, so a later compose fails its
            // in-context check. Unlike Ec/No and RSSI, it does not set updateRscp, so it never
            // starts a compose on its own.
            this.latestWcdmaServingOrActiveSetUarfcnScramblingCode = ie;

            if (!ie.InContext)
            {
                outOfContext = true;
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
