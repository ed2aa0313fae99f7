/*
 * Handles the context for an EPS rank-2 signal-to-noise ratio composer through SharedComposerTask,
 * which reacts to serving cell identity and radio technology elements. Every serving cell identity
 * element calls CreateOutOfContext. A radio technology element calls it only when it is non-null,
 * in context and not EutraFdd. Nothing is stored.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared.LowLevelData
{
    [ComposerDependency(InformationElementIdentity.EpsServingCellIdentity)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class EpsSignalToNoiseRatioRank2Composer : NORRIRA.InformationElement.EpsSignalToNoiseRatioRank2Composer
    {
        /// <summary>
        /// Built once per type and matched by identity.
        /// </summary>
        private static readonly Predicate<IIdentifiable> IsEpsServingCellIdentity = ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentity);
        private static readonly Predicate<IIdentifiable> IsRadioTechnology = ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology);

        protected IComposerTask SharedComposerTask
        {
            get
            {
                // A fresh two-branch task is built on every read of the property.
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EpsServingCellIdentity>(IsEpsServingCellIdentity, OnEpsServingCellIdentity),
                    ComposerTaskBuilder.Receive<RadioTechnology>(IsRadioTechnology, OnRadioTechnology)
                );
            }
        }

        private void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
            // The element's content is ignored, and only its UTC time is used.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // The element is checked with IsNotNullAndInContext, not with a validity check. For
            // example, EutraFdd gives nothing, any other in-context value gives
            // CreateOutOfContext(time), and a null element gives nothing.
            if
            (
                IsNotNullAndInContext(ie) &&
                ie.Value != IdentityRepository.RadioTechnology.EutraFdd
            )
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
