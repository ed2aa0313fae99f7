/*
 * Computes a maximum preamble power from the latest initial transmit power, maximum preamble count
 * and preamble step elements, and emits it as this composer's output. Each of the three handlers
 * stores its element first. It then recomputes through UpdateEpsRachMaxPreamblePower when that
 * element is valid, or marks the output out of context when it is not. No value is computed until
 * all three stored elements are valid. An equipment disconnect marks the output out of context
 * without clearing the stored elements.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// These declare the four inputs received in OnActivate and the shared producer identity.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.XEpsRachMaxPreambles)]
    [ComposerDependency(InformationElementIdentity.XEpsRachPreambleStep)]
    [ComposerProducerIdentity(ProducerIdentity.XShared)]
    [ComposerDependency(InformationElementIdentity.XEpsRachInitialTxPower)]
    [ComposerDependency(InformationElementIdentity.XEquipmentDisconnect)]
    public sealed class EpsRachMaxPreamblePowerComposer : global::NORRIRA.InformationElement.EpsRachMaxPreamblePowerComposer
    {
        /// <summary>
        /// Computed values above this limit are clamped to it.
        /// </summary>
        private const double PreamblePowerMaxValue = 23;
        /// <summary>
        /// Computed values below this limit give out of context instead of a value.
        /// </summary>
        private const double PreamblePowerMinValue = -50;

        /// <summary>
        /// These hold the last element of each kind even when it is invalid, and an invalid one
        /// blocks the computation until a valid one replaces it.
        /// </summary>
        private EpsRachInitialTxPower LatestEpsRachInitialTxPower { get; set; }
        private EpsRachMaxPreambles LatestEpsRachMaxPreambles { get; set; }
        private EpsRachPreambleStep LatestEpsRachPreambleStep { get; set; }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EpsRachInitialTxPower>(ie => ie.IsInformationElement(InformationElementIdentity.XEpsRachInitialTxPower), OnEpsRachInitialTxPower),
                                              ComposerTaskBuilder.Receive<EpsRachMaxPreambles>(ie => ie.IsInformationElement(InformationElementIdentity.XEpsRachMaxPreambles), OnEpsRachMaxPreambles),
                                              ComposerTaskBuilder.Receive<EpsRachPreambleStep>(ie => ie.IsInformationElement(InformationElementIdentity.XEpsRachPreambleStep), OnEpsRachPreambleStep),
                                              ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.XEquipmentDisconnect), OnEquipmentDisconnect));
        }

        /// <summary>
        /// Returns a new instance with no stored elements.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsRachMaxPreamblePowerComposer();
        }

        private void UpdateEpsRachMaxPreamblePower(UtcTime utcTime)
        {
            // Returns with no output when any stored input is missing or invalid, even though the
            // element that triggered the call is valid.
            if (!DomainInformationElement.IsNotNullAndIsValid(LatestEpsRachInitialTxPower) ||
                !DomainInformationElement.IsNotNullAndIsValid(LatestEpsRachMaxPreambles) ||
                !DomainInformationElement.IsNotNullAndIsValid(LatestEpsRachPreambleStep)) // cannot calculate maxpreamblepower
            {
                return;
            }

            var initialPower = LatestEpsRachInitialTxPower.Value;
            var numberOfSteps = LatestEpsRachMaxPreambles.Value;
            var sizeOfStep = LatestEpsRachPreambleStep.Value;

            // Example: initial power -90, 10 preambles and a step of 2 give -90 + 20 = -70, which
            // is below -50 and so out of context; a step of 6 gives -30, which is emitted as is.
            var value = initialPower + numberOfSteps*sizeOfStep;

            if (value >= PreamblePowerMinValue && value <= PreamblePowerMaxValue)
            {
                CreateIfChanged(utcTime, value);
            }
            else if (value >= PreamblePowerMaxValue)
            {
                // Only values above 23 reach here, because exactly 23 is taken by the first
                // branch.
                CreateIfChanged(utcTime, PreamblePowerMaxValue);
            }
            else
            {
                // Only values below -50 reach here.
                CreateOutOfContext(utcTime);
            }
        }

        private void OnEpsRachInitialTxPower(EpsRachInitialTxPower ie)
        {
            // Stored before the validity check, so an invalid element replaces the previous valid
            // one and stops later computations.
            LatestEpsRachInitialTxPower = ie;

            if (DomainInformationElement.IsNotNullAndIsValid(ie))
            {
                UpdateEpsRachMaxPreamblePower(ie.UtcTime);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEpsRachMaxPreambles(EpsRachMaxPreambles ie)
        {
            // Follows the same store-then-check pattern as OnEpsRachInitialTxPower.
            LatestEpsRachMaxPreambles = ie;

            if (DomainInformationElement.IsNotNullAndIsValid(ie))
            {
                UpdateEpsRachMaxPreamblePower(ie.UtcTime);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEpsRachPreambleStep(EpsRachPreambleStep ie)
        {
            // Follows the same store-then-check pattern, so an invalid step also blocks later
            // computations.
            LatestEpsRachPreambleStep = ie;

            if (DomainInformationElement.IsNotNullAndIsValid(ie))
            {
                UpdateEpsRachMaxPreamblePower(ie.UtcTime);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Stored elements are kept, so the next valid input recomputes straight away.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
