/*
 * Reports the location area code from the latest GSM or WCDMA serving cell identity, chosen by the
 * last reported radio technology. The three receive handlers only store their input and raise a
 * pending flag. OnFinalCompose2 acts once for each flagged cycle, then clears the flag. Stored
 * inputs persist across cycles, so a new input of any one kind is judged against the last values
 * of the other two. Derived classes reach the handlers only through the protected
 * BaseComposerTask.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Refinement.Shared.ServingChannel
{
    [ComposerDependency(MessageIdentity.Layer3Message)]
    [ComposerDependency(InformationElementIdentity.InternalGsmServingCellIdentity)]
    [ComposerDependency(InformationElementIdentity.InternalWcdmaServingCellIdentity)]
    [ComposerDependency(InformationElementIdentity.ComposerMicrosoftRadioTechnology)]
    public abstract class ServingLocationAreaCodeComposer : NORRIRA.InformationElement.ServingLocationAreaCodeComposer
    {
        /// <summary>
        /// Set by every receive handler and cleared only after OnFinalCompose2 has produced an
        /// output, so a cycle with no new input emits nothing.
        /// </summary>
        private bool updateOnFinalCompose = false;
        /// <summary>
        /// Holds NotDefined after an out-of-context radio technology input; any value other than
        /// Gsm or Wcdma leads to an out-of-context output.
        /// </summary>
        private RadioTechnology currentRat;
        private InternalGsmServingCellIdentity latestInternalGsmServingCellIdentity;
        private InternalWcdmaServingCellIdentity latestInternalWcdmaServingCellIdentity;

        /// <summary>
        ///     The specialized behaviors for a ServingLocationAreaCodeComposer.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Choice takes whichever of the three inputs arrives; each predicate also checks
                // the identity, and no handler produces output itself.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<InternalGsmServingCellIdentity>(
                        ie => ie.IsInformationElement(InformationElementIdentity.InternalGsmServingCellIdentity),
                        OnInternalGsmServingCellIdentity),

                    ComposerTaskBuilder.Receive<InternalWcdmaServingCellIdentity>(
                        ie => ie.IsInformationElement(InformationElementIdentity.InternalWcdmaServingCellIdentity),
                        OnInternalWcdmaServingCellIdentity),

                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.ComposerMicrosoftRadioTechnology),
                        OnRadioTechnology));
            }
        }
        /// <summary>
        /// The base call runs first. The cell identity matching the current technology supplies its
        /// code only when it is present, in context and holds a valid code; every other case marks
        /// the output out of context.
        /// </summary>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            if (updateOnFinalCompose)
            {
                switch (currentRat)
                {
                    case RadioTechnology.Gsm:
                        // Example: a Gsm technology input in context, then a GSM identity with a
                        // valid code, sets the flag, and this pass hands the GSM code to
                        // CreateIfChanged. A WCDMA identity arriving meanwhile is stored but
                        // ignored while the technology stays Gsm.
                        if (latestInternalGsmServingCellIdentity.IsNotNullAndInContext())
                        {
                            if (latestInternalGsmServingCellIdentity.LocationAreaCode.IsValid)
                            {
                                CreateIfChanged(producerInput.UtcTime, latestInternalGsmServingCellIdentity.LocationAreaCode);
                            }
                            else
                            {
                                // An in-context identity without a valid code is treated like a
                                // missing identity.
                                CreateOutOfContext(producerInput.UtcTime);
                            }
                        }
                        else
                        {
                            CreateOutOfContext(producerInput.UtcTime);
                        }
                        break;

                    case RadioTechnology.Wcdma:
                        if (latestInternalWcdmaServingCellIdentity.IsNotNullAndInContext())
                        {
                            if (latestInternalWcdmaServingCellIdentity.LocationAreaCode.IsValid)
                            {
                                CreateIfChanged(producerInput.UtcTime, latestInternalWcdmaServingCellIdentity.LocationAreaCode);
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
                        break;

                    // Covers NotDefined and any other technology value; no stored cell identity is
                    // consulted.
                    default:
                        CreateOutOfContext(producerInput.UtcTime);
                        break;
                }
                // Reset only inside the flagged branch, so the next output waits for a new input.
                updateOnFinalCompose = false;
            }
        }

        private void OnInternalGsmServingCellIdentity(InternalGsmServingCellIdentity ie)
        {
            latestInternalGsmServingCellIdentity = ie;
            updateOnFinalCompose = true;
        }

        private void OnInternalWcdmaServingCellIdentity(InternalWcdmaServingCellIdentity ie)
        {
            latestInternalWcdmaServingCellIdentity = ie;
            updateOnFinalCompose = true;
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // An out-of-context technology input replaces the older value with NotDefined, so the
            // next final compose reports out of context.
            currentRat = ie.InContext ? ie.Value : RadioTechnology.NotDefined;
            updateOnFinalCompose = true;
        }
    }
}
