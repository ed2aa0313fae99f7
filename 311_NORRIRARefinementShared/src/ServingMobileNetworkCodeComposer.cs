/*
 * Derives the serving mobile network code from the most recent of three inputs: the GSM serving
 * cell identity, the UMTS serving PLMN and the EPS serving PLMN. Each receive handler keeps its
 * input, notes its identity as the latest arrival and sets a due flag. During the next final
 * compose, each in-context input with a valid code becomes a candidate, and the latest arrival's
 * code is passed on if it is among them. The identity whose code was last passed on is remembered,
 * so an unusable input clears the output only when it is the source currently reported.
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
    ///     The main composer for the information element ServingMobileNetworkCode.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.DeviceController)]
    [ComposerDependency(MessageIdentity.Layer3Message)]
    [ComposerDependency(InformationElementIdentity.InternalGsmServingCellIdentity)]
    [ComposerDependency(InformationElementIdentity.InternalUmtsServingCellPlmn)]
    [ComposerDependency(InformationElementIdentity.InternalEpsServingCellPlmn)]
    public sealed class ServingMobileNetworkCodeComposer : NORRIRA.InformationElement.ServingMobileNetworkCodeComposer
    {
        /// <summary>
        /// Raised by each handler and lowered once OnFinalCompose2 has handled the flagged pass.
        /// </summary>
        private bool timeToCreate;
        private InternalEpsServingCellPlmn latestInternalEpsServingCellPlmn;
        private InternalGsmServingCellIdentity latestInternalGsmServingCellIdentity;
        private InternalUmtsServingCellPlmn latestInternalUmtsServingCellPlmn;
        /// <summary>
        /// The source that arrived last; only its code can be emitted on the next pass.
        /// </summary>
        private InformationElementIdentity latestReceivedInformationElementIdentity;
        /// <summary>
        /// The source whose code most recently reached CreateIfChanged; it holds the enum's default
        /// value until the first emission.
        /// </summary>
        private InformationElementIdentity latestUsedInformationElementIdentity;

        /// <summary>
        /// Choice over the three inputs; the handlers record state and leave all output to
        /// OnFinalCompose2.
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
            // The fresh instance starts with no stored inputs and the due flag false.
            return new ServingMobileNetworkCodeComposer();
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);
            if (timeToCreate)
            {
                // Collected anew on each flagged pass; an input is included only when it is in
                // context and its network code is valid, keyed by its source identity.
                var possibleMobileNetworkCodes = new Dictionary<InformationElementIdentity, MobileNetworkCode>();
                if (IsNotNullAndInContext(latestInternalGsmServingCellIdentity) && latestInternalGsmServingCellIdentity.MobileNetworkCode.IsValid)
                {
                    possibleMobileNetworkCodes[InformationElementIdentity.InternalGsmServingCellIdentity] =
                        latestInternalGsmServingCellIdentity.MobileNetworkCode;
                }

                if (IsNotNullAndInContext(latestInternalUmtsServingCellPlmn) && latestInternalUmtsServingCellPlmn.MobileNetworkCode.IsValid)
                {
                    possibleMobileNetworkCodes[InformationElementIdentity.InternalUmtsServingCellPlmn] =
                        latestInternalUmtsServingCellPlmn.MobileNetworkCode;
                }
                if (IsNotNullAndInContext(latestInternalEpsServingCellPlmn) && latestInternalEpsServingCellPlmn.MobileNetworkCode.IsValid)
                {
                    possibleMobileNetworkCodes[InformationElementIdentity.InternalEpsServingCellPlmn] =
                        latestInternalEpsServingCellPlmn.MobileNetworkCode;
                }
                // An empty candidate set means no source has a usable code, so the output goes out
                // of context.
                if (possibleMobileNetworkCodes.Any())
                {
                    if (possibleMobileNetworkCodes.ContainsKey(latestReceivedInformationElementIdentity))
                    {
                        // The latest arrival is usable, so its code is emitted and that source
                        // becomes the one in use.
                        CreateIfChanged(producerInput.UtcTime, possibleMobileNetworkCodes[latestReceivedInformationElementIdentity]);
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
                // Lowered regardless of which outcome was taken, so idle passes do nothing.
                timeToCreate = false;
            }
        }

        private void OnInternalGsmServingCellIdentity(InternalGsmServingCellIdentity ie)
        {
            latestInternalGsmServingCellIdentity = ie;
            // The identity comes from the input itself, which the receive predicate has matched to
            // the key used for this source.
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
