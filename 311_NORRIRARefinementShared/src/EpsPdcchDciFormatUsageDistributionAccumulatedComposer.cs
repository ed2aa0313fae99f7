/*
 * Keeps a running total of DCI format usage counts and emits it as the accumulated distribution
 * when the interval trigger says a report is due. Each InternalSecondPulse sets the due flag from
 * IntervalTrigger. Each in-context Current element is added to the running input, which is then
 * emitted if the flag is set. When a report interval is configured, each emission also starts a
 * new total and clears the flag. An out-of-context Current element, or an equipment disconnect,
 * produces an out-of-context result instead.
 */
namespace NORRIRA.Refinement.Shared
{
    using Refinement;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using NORRIRA.InformationElement;

    using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

    /// <summary>
    /// Shared Refinement logic for the <see cref="global::NORRIRA.InformationElement.EpsPdcchDciFormatUsageDistributionAccumulatedComposer"/>.
    /// </summary>
    [NORRIRA.Refinement.Composer.ComposerDependencyAttribute(InformationElementIdentity.EquipmentDisconnect)]
    [NORRIRA.Refinement.Composer.ComposerDependencyAttribute(InformationElementIdentity.EpsPdcchDciFormatUsageDistributionCurrent)]
    [NORRIRA.Refinement.Composer.ComposerDependencyAttribute(InformationElementIdentity.InternalSecondPulse)]
    public abstract class EpsPdcchDciFormatUsageDistributionAccumulatedComposer : global::NORRIRA.InformationElement.EpsPdcchDciFormatUsageDistributionAccumulatedComposer
    {
        /// <summary>
        /// Running total fed by Append on each in-context Current element; a reset assigns a new
        /// instance rather than clearing this one.
        /// </summary>
        private EpsPdcchDciFormatUsageDistributionInput accumulatedInput = new EpsPdcchDciFormatUsageDistributionInput();
        /// <summary>
        /// Starts false, so nothing is emitted until a pulse reports that the interval has elapsed.
        /// </summary>
        private bool timeToCreate;

        protected IComposerTask SharedComposerTask
        {
            get
            {
                // Routes each incoming element to its handler by identity; the three receivers
                // match the three dependency attributes on the class.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsPdcchDciFormatUsageDistributionCurrent>(
                            ie => ie.IsInformationElement(InformationElementIdentity.EpsPdcchDciFormatUsageDistributionCurrent),
                            this.OnEpsPdcchDciFormatUsageDistributionCurrent),
                    ComposerTaskBuilder.Receive<InternalSecondPulse>(
                            ie => ie.IsInformationElement(InformationElementIdentity.InternalSecondPulse),
                            this.OnInternalSecondPulse),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                            ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                            this.OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Only emits out of context; the running total and due flag are kept, so accumulation
            // carries on past a disconnect.
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsPdcchDciFormatUsageDistributionCurrent(EpsPdcchDciFormatUsageDistributionCurrent ie)
        {
            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                EpsPdcchDciFormatUsageDistributionInput inputFromCurrent = CreateInput(ie);
                // Appending before the due check means the element that arrives while a report is
                // due is included in that report.
                this.accumulatedInput.Append(inputFromCurrent);

                if (this.timeToCreate)
                {
                    this.Create(ie.UtcTime, this.accumulatedInput);

                    // Without a configured interval the total and flag are kept, so the next
                    // in-context element adds to the same total and is emitted again if the flag
                    // is still set.
                    if (this.ComposerSettingsReportIntervalInSeconds.HasValue)
                    {
                        this.accumulatedInput = new EpsPdcchDciFormatUsageDistributionInput();
                        this.timeToCreate = false;
                    }
                }
            }
            else
            {
                // An out-of-context element drops everything collected so far, so the next window
                // starts from an empty total.
                this.accumulatedInput = new EpsPdcchDciFormatUsageDistributionInput();
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        private static EpsPdcchDciFormatUsageDistributionInput CreateInput(EpsPdcchDciFormatUsageDistributionCurrent ie)
        {
            EpsPdcchDciFormatUsageDistributionInput result = new EpsPdcchDciFormatUsageDistributionInput();
            // Element positions 0 to 10 map in order to the eleven format counters; a missing
            // value counts as 0, e.g. if position 3 holds no value, CountDciFormat1B is 0.
            result.CountDciFormat0 = ie.ToInt32(0).GetValueOrDefault();
            result.CountDciFormat1 = ie.ToInt32(1).GetValueOrDefault();
            result.CountDciFormat1A = ie.ToInt32(2).GetValueOrDefault();
            result.CountDciFormat1B = ie.ToInt32(3).GetValueOrDefault();
            result.CountDciFormat1C = ie.ToInt32(4).GetValueOrDefault();
            result.CountDciFormat1D = ie.ToInt32(5).GetValueOrDefault();
            result.CountDciFormat2 = ie.ToInt32(6).GetValueOrDefault();
            result.CountDciFormat2A = ie.ToInt32(7).GetValueOrDefault();
            result.CountDciFormat2B = ie.ToInt32(8).GetValueOrDefault();
            result.CountDciFormat3 = ie.ToInt32(9).GetValueOrDefault();
            result.CountDciFormat3A = ie.ToInt32(10).GetValueOrDefault();
            return result;
        }

        private void OnInternalSecondPulse(InternalSecondPulse ie)
        {
            // Overwritten on every pulse, so a due flag that no Current element consumed can be
            // cleared by the next pulse.
            this.timeToCreate = this.IntervalTrigger.CheckIfTimeToTrigger(ie.Value);
        }
    }
}
