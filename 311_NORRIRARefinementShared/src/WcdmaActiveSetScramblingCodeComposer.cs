/*
 * Produces the scrambling codes of the WCDMA serving or active set, and only while the RRC state
 * is Connected. It caches the latest RRC state and the latest set in fields, so whichever arrives
 * later can be combined with the other. Both handlers collect each entry's scrambling code in set
 * order and pass the list to CreateIfChanged. A missing or invalid RRC state, a state other than
 * Connected, or an equipment disconnect give out-of-context output.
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
    public sealed class WcdmaActiveSetScramblingCodeComposer : NORRIRA.InformationElement.WcdmaActiveSetScramblingCodeComposer
    {
        /// <summary>
        /// Both fields start null, so until the first RrcState arrives every set is reported out of
        /// context.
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
            return new WcdmaActiveSetScramblingCodeComposer();
        }

        private void OnWcdmaServingOrActiveSetUarfcnScramblingCode(WcdmaServingOrActiveSetUarfcnScramblingCode ie)
        {
            // The set is cached before any check, so even an out-of-context set replaces the older
            // one that a later Connected state would otherwise reuse.
            latestServingOrActiveList = ie;

            if (latestRrcState.IsNotNullAndIsValid())
            {
                // Codes are taken in set order and duplicates are kept. A set of three cells gives
                // a list of three codes.
                if (ie.IsNotNullAndInContext() && latestRrcState.Value == RrcStateValue.Connected)
                {
                    var scramblingCodeFromSet = new System.Collections.Generic.List<ScramblingCode>();

                    foreach (var item in ie.Value)
                    {
                        scramblingCodeFromSet.Add(item.ScramblingCode);
                    }
                    CreateIfChanged(ie.UtcTime, scramblingCodeFromSet);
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
                    // If Connected arrives with no usable set cached, nothing at all is produced,
                    // and the next set to arrive decides the output.
                    if (latestServingOrActiveList.IsNotNullAndInContext())
                    {
                        var scramblingCodeFromSet = new System.Collections.Generic.List<ScramblingCode>();

                        foreach (var item in latestServingOrActiveList.Value)
                        {
                            scramblingCodeFromSet.Add(item.ScramblingCode);
                        }
                        // The output is stamped with the RRC state's time, because the state
                        // change triggered it, not the cached set's time.
                        CreateIfChanged(ie.UtcTime, scramblingCodeFromSet);
                    }
                }
                else
                {
                    // Any valid state other than Connected ends output right away, even while a
                    // usable set is cached.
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
