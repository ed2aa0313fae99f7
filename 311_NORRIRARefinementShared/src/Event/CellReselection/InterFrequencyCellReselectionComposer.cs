namespace NORRIRA.Refinement.Shared.Event.CellReselection
{
    using System.Collections.Generic;
    using Composer;
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using Refinement.InformationElement;
    using Refinement.Utility.Event.CellReselection;
    using Business;

    /// <summary>
    /// Produces inter frequency cell reselection events.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.TdScdmaServingCellParameterId)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.TdScdmaServingPrimaryFrequency)]
    [ComposerDependency(InformationElementIdentity.EutraServingCellDownlinkFrequency)]
    [ComposerDependency(InformationElementIdentity.WcdmaServingCellIndication)]
    [ComposerDependency(InformationElementIdentity.WcdmaServingCellFrequency)]
    [ComposerDependency(InformationElementIdentity.EutraServingCellIdentity)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(MessageIdentity.DeviceMode)]
    [ComposerProducerIdentity(ProducerIdentity.Composer)]
    public sealed class InterFrequencyCellReselectionComposer : NORRIRA.InformationElement.InterFrequencyCellReselectionComposer
    {
        /// <summary>
        /// Idle modes
        /// </summary>
        private static readonly HashSet<ModeValue> DefinedIdleModes = new HashSet<ModeValue>()
        {
            ModeValue.GsmNotInTraffic,
            ModeValue.PsIdleOrCsIdle,
            ModeValue.PsReady
        };

        private Mode latestMode;

        private WcdmaServingCellScramblingCode latestWcdmaServingCellScramblingCode;

        private WcdmaServingCellScramblingCode previousWcdmaServingCellScramblingCode;

        private UtranServingCellUarfcn latestUtranServingCellUarfcn;

        private UtranServingCellUarfcn previousUtranServingCellUarfcn;

        private TdscdmaServingCellParameterId latestTdscdmaServingCellParameterId;

        private TdscdmaServingPrimaryUarfcn latestTdscdmaServingPrimaryUarfcn;

        private TdscdmaServingPrimaryUarfcn previousTdscdmaServingPrimaryUarfcn;

        private Earfcn latestEpsServingCellDownlinkEarfcn;

        private Earfcn previousEpsServingCellDownlinkEarfcn;

        private int? latestEpsServingCellIdentity;

        private NORRIRA.InformationElement.RadioTechnology latestRadioTechnology;

        private NORRIRA.InformationElement.RadioTechnology previousRadioTechnology;

        private bool utranServingCellUarfcnChanged;

        private bool tdscdmaServingPrimaryUarfcnChanged;

        private bool tdscdmaCellIdentifierCleared;

        private bool resetTdscdmaCellIdentifierCleared;

        private bool epsServingCellEarfcnChanged;

        /// <summary>
        /// Creates the composer task.
        /// </summary>
        /// <returns>Entry point for this composer.</returns>
        protected override IComposerTask OnActivate()
        {
            // Technology and scrambling code are only stored here. The change that triggers an
            // event comes from the frequency handlers.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Mode>(ie => ie.IsInformationElement(InformationElementIdentity.Mode), OnMode),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), (NORRIRA.InformationElement.RadioTechnology ie) => { this.latestRadioTechnology = ie; }),
                ComposerTaskBuilder.Receive<UtranServingCellUarfcn>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingCellFrequency), OnUtranServingCellUarfcn),
                ComposerTaskBuilder.Receive<WcdmaServingCellScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingCellIndication), (WcdmaServingCellScramblingCode ie) => { this.latestWcdmaServingCellScramblingCode = ie; }),
                ComposerTaskBuilder.Receive<TdscdmaServingPrimaryUarfcn>(ie => ie.IsInformationElement(InformationElementIdentity.TdScdmaServingPrimaryFrequency), OnTdscdmaServingPrimaryUarfcn),
                ComposerTaskBuilder.Receive<TdscdmaServingCellParameterId>(ie => ie.IsInformationElement(InformationElementIdentity.TdScdmaServingCellParameterId), OnTdscdmaServingCellParameterId),
                ComposerTaskBuilder.Receive<EpsServingCellDownlinkEarfcn>(ie => ie.IsInformationElement(InformationElementIdentity.EutraServingCellDownlinkFrequency), OnEpsServingCellDownlinkEarfcn),
                ComposerTaskBuilder.Receive<EpsServingCellIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.EutraServingCellIdentity), OnEpsServingCellIdentity));
        }

        /// <summary>
        /// Activate final step that is run when all Information Elements are received for one iteration.
        /// </summary>
        /// <param name="producerInput">An object able to be invalidated by a change of state.</param>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            // At most one event per iteration, with WCDMA taking precedence over TD-SCDMA and
            // TD-SCDMA over EPS. All changed flags are reset below, so a change that loses here is
            // not carried into the next iteration.
            if (this.utranServingCellUarfcnChanged == true && this.CurrentRadioTechnologyIs(NORRIRA.IdentityRepository.RadioTechnology.Wcdma) == true && this.PreviousRadioTechnologyInvalidOrIs(NORRIRA.IdentityRepository.RadioTechnology.Wcdma) == true)
            {
                this.CheckForAndCreateWcdmaCellReselection(producerInput);
            }
            else if (this.tdscdmaServingPrimaryUarfcnChanged == true && this.CurrentRadioTechnologyIs(NORRIRA.IdentityRepository.RadioTechnology.Tdscdma) == true && this.PreviousRadioTechnologyInvalidOrIs(NORRIRA.IdentityRepository.RadioTechnology.Tdscdma) == true)
            {
                this.CheckForAndCreateTdscdmaCellReselection(producerInput);
            }
            else if (this.epsServingCellEarfcnChanged == true)
            {
                if (this.CurrentRadioTechnologyIs(NORRIRA.IdentityRepository.RadioTechnology.Eps) == true && this.PreviousRadioTechnologyInvalidOrIs(NORRIRA.IdentityRepository.RadioTechnology.Eps) == true)
                {
                    this.CheckForAndCreateEpsCellReselection(producerInput);
                }
            }
            // Store the latest values as previous
            this.previousUtranServingCellUarfcn = this.latestUtranServingCellUarfcn;
            this.previousWcdmaServingCellScramblingCode = this.latestWcdmaServingCellScramblingCode;
            this.previousEpsServingCellDownlinkEarfcn = this.latestEpsServingCellDownlinkEarfcn;
            this.previousRadioTechnology = this.latestRadioTechnology;
            this.tdscdmaServingPrimaryUarfcnChanged = false;
            this.utranServingCellUarfcnChanged = false;
            this.epsServingCellEarfcnChanged = false;

            // The cleared flag is kept across iterations until a TD-SCDMA frequency has been
            // stored after the clear.
            if (this.resetTdscdmaCellIdentifierCleared == true)
            {
                this.tdscdmaCellIdentifierCleared = false;
            }
        }

        /// <summary>
        /// Creates an instance of this Composer in the same state as if it had been
        /// serialized and then deserialized from a string.
        /// </summary>
        /// <returns>InterFrequencyCellReselectionComposer instance</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // The new instance starts with every latest and previous value null and every flag
            // false.
            return new InterFrequencyCellReselectionComposer();
        }

        /// <summary>
        /// Determines if the current Rat is a specific RAT
        /// </summary>
        /// <param name="technologyValue">Radio access technology to compare with current</param>
        /// <returns>True if equal.</returns>
        private bool CurrentRadioTechnologyIs(NORRIRA.IdentityRepository.RadioTechnology technologyValue)
        {
            return this.latestRadioTechnology.IsNotNullAndInContext() == true && this.latestRadioTechnology.Value == technologyValue;
        }

        /// <summary>
        /// Determines if the previous Rat was a specific RAT
        /// </summary>
        /// <param name="technologyValue">Radio access technology to compare with previous</param>
        /// <returns>True if equal.</returns>
        private bool PreviousRadioTechnologyInvalidOrIs(NORRIRA.IdentityRepository.RadioTechnology technologyValue)
        {
            // A missing previous technology counts as a match. A technology change between
            // iterations suppresses the event, because that is not a reselection within one
            // technology.
            return this.previousRadioTechnology.IsNotNullAndInContext() == false || this.previousRadioTechnology.Value == technologyValue;
        }

        private void OnMode(Mode ie)
        {
            this.latestMode = ie;
        }

        /// <summary>
        /// Handling of the WCDMA Inter Frequency Cell Reselection Event.
        /// </summary>
        /// <param name="ie">UtranServingCellUarfcn Information Element</param>
        private void OnUtranServingCellUarfcn(UtranServingCellUarfcn ie)
        {
            // The first valid report differs from the empty latest value and sets the flag, but
            // the check then fails on the missing previous frequency, so no event is raised on
            // start-up.
            if (!ie.Equals(this.latestUtranServingCellUarfcn))
            {
                this.latestUtranServingCellUarfcn = ie;
                this.utranServingCellUarfcnChanged = true;
            }
        }

        /// <summary>
        /// Handling of the TDSCDMA Inter Frequency Cell Reselection Event.
        /// </summary>
        /// <param name="ie">tdscdmaServingPrimaryUarfcn Information Element</param>
        private void OnTdscdmaServingPrimaryUarfcn(TdscdmaServingPrimaryUarfcn ie)
        {
            // A report that is not in context is stored only when the last stored one was; that
            // marks the TD-SCDMA cell as cleared instead of overwriting the frequency. The next
            // report of any kind after a clear is stored and counts as a change, and the cleared
            // flag is then dropped at the end of that iteration. A valid report sets the changed
            // flag even when its value equals the stored one.
            if (this.tdscdmaCellIdentifierCleared == true || ie.IsNotNullAndInContext() == true)
            {
                this.latestTdscdmaServingPrimaryUarfcn = ie;
                this.tdscdmaServingPrimaryUarfcnChanged = true;
                this.resetTdscdmaCellIdentifierCleared = true;
            }
            else if (this.latestTdscdmaServingPrimaryUarfcn.IsNotNullAndInContext() == true)
            {
                // The out-of-context report is not stored, so latestTdscdmaServingPrimaryUarfcn
                // keeps the last valid frequency for the comparison made after the cell reappears.
                this.tdscdmaCellIdentifierCleared = true;
                this.resetTdscdmaCellIdentifierCleared = false;
            }
        }

        /// <summary>
        /// Store the TdscdmaServingCellParameterId Information Element.
        /// </summary>
        /// <param name="ie">TdscdmaServingCellParameterId Information Element</param>
        private void OnTdscdmaServingCellParameterId(TdscdmaServingCellParameterId ie)
        {
            this.latestTdscdmaServingCellParameterId = ie;
        }

        /// <summary>
        /// Store the EpsServingCellDownlinkEarfcn Information Element.
        /// </summary>
        /// <param name="ie">EpsServingCellDownlinkEarfcn Information Element</param>
        private void OnEpsServingCellDownlinkEarfcn(EpsServingCellDownlinkEarfcn ie)
        {
            // Only the primary EARFCN is compared and kept.
            if (!ie.PrimaryEarfcn.Equals(this.latestEpsServingCellDownlinkEarfcn))
            {
                this.latestEpsServingCellDownlinkEarfcn = ie.PrimaryEarfcn;
                this.epsServingCellEarfcnChanged = true;
            }
        }

        /// <summary>
        /// Store the EpsServingCellIdentity Information Element.
        /// </summary>
        /// <param name="ie">EpsServingCellIdentity Information Element</param>
        private void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
            // Stored on every report without change detection; the event uses whatever identity
            // was last received.
            this.latestEpsServingCellIdentity = ie.PrimaryCellIdentity;
        }

        /// <summary>
        /// Checks for and creates wcdma cell reselection.
        /// </summary>
        /// <param name="producerInput">Producer of invalidate event.</param>
        private void CheckForAndCreateWcdmaCellReselection(IIdentifiable producerInput)
        {
            // Both the old and the new frequency and scrambling code must be in context. The event
            // carries only the new frequency and code.
            if (IsIdleMode() && this.latestUtranServingCellUarfcn.IsNotNullAndInContext() && this.previousUtranServingCellUarfcn.IsNotNullAndInContext()
                && this.previousWcdmaServingCellScramblingCode.IsNotNullAndInContext() && this.latestWcdmaServingCellScramblingCode.IsNotNullAndInContext())
            {
                base.Create(producerInput.UtcTime, new CellReselectionInformation(this.latestUtranServingCellUarfcn.Value, this.latestWcdmaServingCellScramblingCode.Value));
            }
        }

        /// <summary>
        /// Checks for and creates tdscdma cell reselection.
        /// </summary>
        /// <param name="producerInput">Producer of invalidate event.</param>
        private void CheckForAndCreateTdscdmaCellReselection(IIdentifiable producerInput)
        {
            if (IsIdleMode() == true && this.latestTdscdmaServingPrimaryUarfcn.IsNotNullAndInContext() && this.previousTdscdmaServingPrimaryUarfcn.IsNotNullAndInContext() && this.latestTdscdmaServingCellParameterId.IsNotNullAndInContext())
            {
                if (this.tdscdmaCellIdentifierCleared == false && this.latestTdscdmaServingPrimaryUarfcn.Value.Equals(this.previousTdscdmaServingPrimaryUarfcn.Value) == false)
                {
                    base.Create(producerInput.UtcTime, new CellReselectionInformation(this.latestTdscdmaServingPrimaryUarfcn.Value, this.latestTdscdmaServingCellParameterId.ToInt32()));
                }
                else
                {
                    // After a clear, an event is raised only if the cell came back on a different
                    // frequency than the one held before the clear.
                    if (this.latestTdscdmaServingPrimaryUarfcn.Value.Equals(this.previousTdscdmaServingPrimaryUarfcn.Value) == false)
                    {
                        base.Create(producerInput.UtcTime, new CellReselectionInformation(this.latestTdscdmaServingPrimaryUarfcn.Value, this.latestTdscdmaServingCellParameterId.ToInt32()));
                    }
                }
            }
            // The previous TD-SCDMA frequency is updated only when this check runs, not at the end
            // of every iteration like the other previous values.
            this.previousTdscdmaServingPrimaryUarfcn = this.latestTdscdmaServingPrimaryUarfcn;
        }

        /// <summary>
        /// Checks for and creates eps cell reselection.
        /// </summary>
        /// <param name="producerInput">Producer of invalidate event.</param>
        private void CheckForAndCreateEpsCellReselection(IIdentifiable producerInput)
        {
            if (this.IsIdleMode() == true)
            {
                if (ValidEarfcn(this.latestEpsServingCellDownlinkEarfcn) == true)
                {
                    // An event is raised only when the frequency before and after are both valid
                    // and a cell identity has been seen.
                    if (ValidEarfcn(this.previousEpsServingCellDownlinkEarfcn) == true && this.latestEpsServingCellIdentity.HasValue == true)
                    {
                        // Production of cell reselection.
                        base.Create(producerInput.UtcTime, new CellReselectionInformation(this.latestEpsServingCellDownlinkEarfcn, this.latestEpsServingCellIdentity.Value));
                    }
                }
            }
        }

        /// <summary>
        /// Determines whether the specified mode value is idle.
        /// </summary>
        /// <returns> A <see cref="bool"/> value indicating whether the specified mode is idle.</returns>
        private bool IsIdleMode()
        {
            // With no mode in context, the phone is treated as not idle and no event is raised.
            return this.latestMode.IsNotNullAndInContext() == true && DefinedIdleModes.Contains(this.latestMode.Value) == true;
        }

        /// <summary>
        /// Checks for EARFCN validity.
        /// </summary>
        /// <param name="value">EARFCN.</param>
        /// <returns>True if EARFCN is valid <c>null</c> does not belong to a cell.</returns>
        private static bool ValidEarfcn(Earfcn value)
        {
            // A null EARFCN is treated as invalid.
            return value != null ? value.IsValid : false;
        }
    }
}
