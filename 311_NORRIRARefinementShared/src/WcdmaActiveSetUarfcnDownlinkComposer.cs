/*
 * Produces the downlink UARFCNs of the WCDMA serving or active set, and only while the RRC state
 * is Connected. It holds the last RRC state and the last set in fields, so an arrival of either
 * one is judged against the latest copy of the other. Each handler takes each entry's UARFCN in
 * order and hands the list to CreateIfChanged. An unusable or non-Connected state, or an equipment
 * disconnect, gives out-of-context output instead.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.RrcState)]
    [ComposerDependency(InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class WcdmaActiveSetUarfcnDownlinkComposer : NORRIRA.InformationElement.WcdmaActiveSetUarfcnDownlinkComposer
    {
        /// <summary>
        /// Both fields are null until their first input arrives, and the null-aware checks below
        /// treat that the same as an invalid or out-of-context input.
        /// </summary>
        private RrcState latestRrcState;
        private WcdmaServingOrActiveSetUarfcnScramblingCode latestServingOrActiveList;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<WcdmaServingOrActiveSetUarfcnScramblingCode>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode),
                    OnWcdmaServingOrActiveSetUarfcnScramblingCode
                ),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect
                ),
                ComposerTaskBuilder.Receive<RrcState>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.RrcState),
                    OnRrcState
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaActiveSetUarfcnDownlinkComposer();
        }

        private void OnWcdmaServingOrActiveSetUarfcnScramblingCode(WcdmaServingOrActiveSetUarfcnScramblingCode ie)
        {
            // The cache is updated even when this set is out of context, so a later Connected
            // state finds it unusable and emits nothing.
            latestServingOrActiveList = ie;

            if (latestRrcState.IsNotNullAndIsValid())
            {
                // A set must be in context and the cached state must be Connected. Either failing
                // gives out-of-context output at the set's time.
                if (ie.IsNotNullAndInContext() && latestRrcState.Value == RrcStateValue.Connected)
                {
                    var uarfcnFromSet = new System.Collections.Generic.List<Uarfcn>();

                    // No deduplication is done: two cells on the same frequency give that UARFCN
                    // twice, in set order.
                    foreach (var item in ie.Value)
                    {
                        uarfcnFromSet.Add(item.Uarfcn);
                    }
                    CreateIfChanged(ie.UtcTime, uarfcnFromSet);
                }
                else
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRrcState(RrcState ie)
        {
            latestRrcState = ie;

            if (ie.IsNotNullAndIsValid())
            {
                if (ie.Value == RrcStateValue.Connected)
                {
                    // With no usable cached set, a change to Connected produces no output here.
                    // The next set arrival decides the output.
                    if (latestServingOrActiveList.IsNotNullAndInContext())
                    {
                        var uarfcnFromSet = new System.Collections.Generic.List<Uarfcn>();

                        foreach (var item in latestServingOrActiveList.Value)
                        {
                            uarfcnFromSet.Add(item.Uarfcn);
                        }
                        // Built from the cached set but stamped with the RRC state's time.
                        // CreateIfChanged leaves the check for a repeat of the same list to that
                        // method.
                        CreateIfChanged(ie.UtcTime, uarfcnFromSet);
                    }
                }
                else
                {
                    // A valid state other than Connected marks the output out of context at once,
                    // whatever set is cached.
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
