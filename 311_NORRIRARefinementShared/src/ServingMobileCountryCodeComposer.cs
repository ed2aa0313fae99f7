/*
 * Reports the serving mobile country code from three sources: the GSM serving cell identity, the
 * UMTS serving PLMN and the EPS serving PLMN. Each receive handler stores its input, records that
 * source as the latest received and marks the composer due. On the next final compose, each source
 * that is in context and holds a valid code becomes a candidate, and the code of the latest
 * received source is emitted when it is a candidate. latestUsedInformationElementIdentity records
 * which source fed the last emitted code, so a source that becomes unusable clears the output only
 * if it was that source.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    ///     The main composer for the information element ServingMobileCountryCode.
    /// </summary>
    [ComposerDependency(MessageIdentity.Layer3Message)]
    [ComposerDependency(InformationElementIdentity.InternalGsmServingCellIdentity)]
    [ComposerDependency(InformationElementIdentity.InternalUmtsServingCellPlmn)]
    [ComposerProducerIdentity(ProducerIdentity.DeviceController)]
    [ComposerDependency(InformationElementIdentity.InternalEpsServingCellPlmn)]
    public sealed class ServingMobileCountryCodeComposer : NORRIRA.InformationElement.ServingMobileCountryCodeComposer
    {
        /// <summary>
        /// Set by every handler and cleared at the end of the flagged branch of OnFinalCompose2.
        /// </summary>
        private bool timeToCreate;
        private InternalEpsServingCellPlmn latestInternalEpsServingCellPlmn;
        private InternalGsmServingCellIdentity latestInternalGsmServingCellIdentity;
        private InternalUmtsServingCellPlmn latestInternalUmtsServingCellPlmn;
        /// <summary>
        /// Identity of the source whose handler ran last; it decides which candidate is reported.
        /// </summary>
        private InformationElementIdentity latestReceivedInformationElementIdentity;
        /// <summary>
        /// Identity of the source whose code last went to CreateIfChanged; it starts at the enum's
        /// default value.
        /// </summary>
        private InformationElementIdentity latestUsedInformationElementIdentity;

        /// <summary>
        /// The handlers only store state; all output is deferred to OnFinalCompose2.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<InternalGsmServingCellIdentity>(
                    ie => ie.IsInformationElement(InformationElementIdentity.InternalGsmServingCellIdentity),
                    OnInternalGsmServingCellIdentity),

                ComposerTaskBuilder.Receive<InternalUmtsServingCellPlmn>(
                    ie => ie.IsInformationElement(InformationElementIdentity.InternalUmtsServingCellPlmn),
                    OnInternalUmtsServingCellPlmn),

                ComposerTaskBuilder.Receive<InternalEpsServingCellPlmn>(
                    ie => ie.IsInformationElement(InformationElementIdentity.InternalEpsServingCellPlmn),
                    OnInternalEpsServingCellPlmn));
        }

        protected override IComposer OnCreateDefault()
        {
            // The new instance starts with every stored input and flag at its default.
            return new ServingMobileCountryCodeComposer();
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);
            if (timeToCreate)
            {
                // Rebuilt on each flagged pass from the stored inputs and keyed by source
                // identity; a source with a missing or out-of-context input or an invalid code is
                // left out.
                var possibleMobileCountryCodes = new Dictionary<InformationElementIdentity, MobileCountryCode>();
                if (IsNotNullAndInContext(latestInternalGsmServingCellIdentity) && latestInternalGsmServingCellIdentity.MobileCountryCode.IsValid)
                {
                    possibleMobileCountryCodes[InformationElementIdentity.InternalGsmServingCellIdentity] =
                        latestInternalGsmServingCellIdentity.MobileCountryCode;
                }
                if (IsNotNullAndInContext(latestInternalUmtsServingCellPlmn))
                {
                    if (latestInternalUmtsServingCellPlmn.MobileCountryCode.IsValid)
                    {
                        possibleMobileCountryCodes[InformationElementIdentity.InternalUmtsServingCellPlmn] =
                            latestInternalUmtsServingCellPlmn.MobileCountryCode;
                    }
                }
                if (IsNotNullAndInContext(latestInternalEpsServingCellPlmn) && latestInternalEpsServingCellPlmn.MobileCountryCode.IsValid)
                {
                    possibleMobileCountryCodes[InformationElementIdentity.InternalEpsServingCellPlmn] =
                        latestInternalEpsServingCellPlmn.MobileCountryCode;
                }
                // When no source is usable at all, the output is marked out of context.
                if (possibleMobileCountryCodes.Any())
                {
                    if (possibleMobileCountryCodes.ContainsKey(latestReceivedInformationElementIdentity))
                    {
                        CreateIfChanged(producerInput.UtcTime, possibleMobileCountryCodes[latestReceivedInformationElementIdentity]);
                        latestUsedInformationElementIdentity = latestReceivedInformationElementIdentity;
                    }
                    else if (latestReceivedInformationElementIdentity == latestUsedInformationElementIdentity)
                    {
                        CreateOutOfContext(producerInput.UtcTime);
                    }
                }
                else
                {
                    CreateOutOfContext(producerInput.UtcTime);
                }
                // Cleared after any of the three outcomes, so later passes do nothing until a new
                // input arrives.
                timeToCreate = false;
            }
        }

        private void OnInternalGsmServingCellIdentity(InternalGsmServingCellIdentity ie)
        {
            latestInternalGsmServingCellIdentity = ie;
            // Each receive predicate has already matched this identity, so it equals the
            // dictionary key this source is stored under.
            latestReceivedInformationElementIdentity = ie.Identity;
            timeToCreate = true;
        }

        private void OnInternalUmtsServingCellPlmn(InternalUmtsServingCellPlmn ie)
        {
            latestInternalUmtsServingCellPlmn = ie;
            latestReceivedInformationElementIdentity = ie.Identity;
            timeToCreate = true;
        }

        private void OnInternalEpsServingCellPlmn(InternalEpsServingCellPlmn ie)
        {
            latestInternalEpsServingCellPlmn = ie;
            latestReceivedInformationElementIdentity = ie.Identity;
            timeToCreate = true;
        }
    }
}
