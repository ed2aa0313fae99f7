/*
 * Detects idle-mode cell reselections on GSM, WCDMA, TD-SCDMA and EPS by watching serving-cell
 * information elements. The receive handlers only store the newest value of each element, and set
 * a per-technology changed flag when the cell-identifying element arrives. At final compose, the
 * first changed technology is compared against its saved previous state, and a reselection event
 * stamped with the producer input's UTC time is created when the terminal is idle. That
 * technology's previous value is then advanced, and all changed flags are cleared for the next
 * round.
 */
namespace NORRIRA.Refinement.Shared.Event.CellReselection
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.Event.CellReselection;

    [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkEarfcn)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellIdentity)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(InformationElementIdentity.GsmArfcnBcch)]
    [ComposerDependency(InformationElementIdentity.GsmServingBsic)]
    [ComposerDependency(InformationElementIdentity.InterFrequencyCellReselection)]
    [ComposerDependency(InformationElementIdentity.TdscdmaServingCellParameterId)]
    [ComposerDependency(InformationElementIdentity.TdscdmaServingPrimaryUarfcn)]
    [ComposerDependency(InformationElementIdentity.UtranServingCellUarfcn)]
    [ComposerDependency(InformationElementIdentity.WcdmaServingCellScramblingCode)]
    [ComposerDependency(MessageIdentity.InternalUmtsRrcOtaUlHome)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    public sealed class CellReselectionComposer : NORRIRA.InformationElement.CellReselectionComposer
    {
        /// <summary>
        /// Mode values that count as idle for reselection; any other mode, such as a connected one,
        /// suppresses event creation.
        /// </summary>
        private static readonly HashSet<ModeValue> DefinedIdleModes = new HashSet<ModeValue>
        {
            ModeValue.Idle,
            ModeValue.IdleCampedOnAnyCell,
            ModeValue.IdleLimitedService
        };

        /// <summary>
        /// Newest elements received, kept across rounds so a later change in one technology can be
        /// paired with the current frequency, mode or BSIC.
        /// </summary>
        private Mode latestMode;
        private GsmArfcnBcch latestGsmArfcnBcch;
        /// <summary>
        /// Snapshot taken after the last GSM check; a reselection needs a valid earlier value, so
        /// the first valid ARFCN after start only seeds this.
        /// </summary>
        private GsmArfcnBcch previousGsmArfcnBcch;
        private GsmServingBsic latestGsmServingBsic;
        /// <summary>
        /// Set on every GSM ARFCN received, even if it equals the stored value, and reset at the
        /// end of each final compose.
        /// </summary>
        private bool gsmArfcnBcchChanged;

        private UtranServingCellUarfcn latestUtranServingCellUarfcn;
        private WcdmaServingCellScramblingCode latestWcdmaServingCellScramblingCode;
        private WcdmaServingCellScramblingCode previousWcdmaServingCellScramblingCode;
        private bool wcdmaServingCellScramblingCodeChanged;

        private TdscdmaServingPrimaryUarfcn latestTdscdmaServingPrimaryUarfcn;
        private TdscdmaServingCellParameterId latestTdscdmaServingCellParameterId;
        private TdscdmaServingCellParameterId previousTdscdmaServingCellParameterId;
        /// <summary>
        /// Marks that one invalid parameter id arrived while a valid one was stored; the valid
        /// value is kept until the next element arrives.
        /// </summary>
        private bool tdscdmaCellIdentifierCleared;
        private bool tdscdmaServingCellParameterIdChanged;

        private Earfcn latestEpsServingCellDownlinkEarfcn;
        /// <summary>
        /// Nullable because the EPS identity is taken from the primary cell only and may be absent.
        /// </summary>
        private Int32? latestEpsServingCellIdentity;
        private Int32? previousEpsServingCellIdentity;
        private bool epsServingCellChanged;

        /// <summary>
        /// When an inter-frequency reselection element arrives in the same round, no event is
        /// produced here.
        /// </summary>
        private bool interfrequencyCellReselectionAlreadyTriggered;

        /// <summary>
        /// Each received element is routed by its identity to one handler; the handlers only update
        /// state, and event creation waits for final compose.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<InterFrequencyCellReselection>((ie) => ie.IsInformationElement(InformationElementIdentity.InterFrequencyCellReselection), this.OnInterFrequencyCellReselection),
                ComposerTaskBuilder.Receive<Mode>((ie) => ie.IsInformationElement(InformationElementIdentity.Mode), this.OnMode),
                ComposerTaskBuilder.Receive<GsmServingBsic>((ie) => ie.IsInformationElement(InformationElementIdentity.GsmServingBsic), this.OnGsmServingBsic),
                ComposerTaskBuilder.Receive<GsmArfcnBcch>((ie) => ie.IsInformationElement(InformationElementIdentity.GsmArfcnBcch), this.OnGsmArfcnBcch),
                ComposerTaskBuilder.Receive<UtranServingCellUarfcn>((ie) => ie.IsInformationElement(InformationElementIdentity.UtranServingCellUarfcn), this.OnUtranServingCellUarfcn),
                ComposerTaskBuilder.Receive<WcdmaServingCellScramblingCode>((ie) => ie.IsInformationElement(InformationElementIdentity.WcdmaServingCellScramblingCode), this.OnWcdmaServingCellScramblingCode),
                ComposerTaskBuilder.Receive<TdscdmaServingPrimaryUarfcn>((ie) => ie.IsInformationElement(InformationElementIdentity.TdscdmaServingPrimaryUarfcn), this.OnTdscdmaServingPrimaryUarfcn),
                ComposerTaskBuilder.Receive<TdscdmaServingCellParameterId>((ie) => ie.IsInformationElement(InformationElementIdentity.TdscdmaServingCellParameterId), this.OnTdscdmaServingCellParameterId),
                ComposerTaskBuilder.Receive<EpsServingCellDownlinkEarfcn>((ie) => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkEarfcn), this.OnEpsServingCellDownlinkEarfcn),
                ComposerTaskBuilder.Receive<EpsServingCellIdentity>((ie) => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentity), this.OnEpsServingCellIdentity));
        }

        /// <summary>
        /// Runs once per round after the handlers. Only one technology is checked per round, in the
        /// fixed order GSM, WCDMA, TD-SCDMA, EPS. Technologies lower in that order that also
        /// changed keep their old previous values, because their checks do not run.
        /// </summary>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            if (!this.interfrequencyCellReselectionAlreadyTriggered)
            {
                /* Check for gsm here*/
                if (this.gsmArfcnBcchChanged)
                {
                    CheckForAndCreateGsmCellReselection(producerInput);
                }
                else if (this.wcdmaServingCellScramblingCodeChanged)
                {
                    CheckForAndCreateWcdmaCellReselection(producerInput);
                }
                else if (this.tdscdmaServingCellParameterIdChanged)
                {
                    CheckForAndCreateTdscdmaCellReselection(producerInput);
                }
                else if (this.epsServingCellChanged)
                {
                    CheckForAndCreateEpsCellReselection(producerInput);
                }
            }

            // Reset unconditionally so that flags from this round, including skipped technologies,
            // do not carry into the next one.
            this.interfrequencyCellReselectionAlreadyTriggered = false;
            this.tdscdmaServingCellParameterIdChanged = false;
            this.wcdmaServingCellScramblingCodeChanged = false;
            this.gsmArfcnBcchChanged = false;
            this.epsServingCellChanged = false;
        }

        /// <summary>
        /// Supplies a fresh instance with empty state, so no previous value carries over to it.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CellReselectionComposer();
        }

        private void OnInterFrequencyCellReselection(InterFrequencyCellReselection ie)
        {
            this.interfrequencyCellReselectionAlreadyTriggered = true;
        }

        private void OnMode(Mode ie)
        {
            this.latestMode = ie;
        }

        private void OnGsmServingBsic(GsmServingBsic ie)
        {
            this.latestGsmServingBsic = ie;
        }

        private void OnGsmArfcnBcch(GsmArfcnBcch ie)
        {
            this.latestGsmArfcnBcch = ie;
            this.gsmArfcnBcchChanged = true;
        }

        private void OnUtranServingCellUarfcn(UtranServingCellUarfcn ie)
        {
            this.latestUtranServingCellUarfcn = ie;
        }

        private void OnWcdmaServingCellScramblingCode(WcdmaServingCellScramblingCode ie)
        {
            this.latestWcdmaServingCellScramblingCode = ie;
            this.wcdmaServingCellScramblingCodeChanged = true;
        }

        private void OnTdscdmaServingPrimaryUarfcn(TdscdmaServingPrimaryUarfcn ie)
        {
            this.latestTdscdmaServingPrimaryUarfcn = ie;
        }

        private void OnTdscdmaServingCellParameterId(TdscdmaServingCellParameterId ie)
        {
            // Accepts the element if it is valid, or if it is the second element in a row after a
            // valid value. Example: stored valid A, then invalid arrives, which only sets the
            // cleared flag. Valid B next is stored and flagged changed, so B is compared with A. A
            // second invalid instead is stored and flagged, which makes the TD-SCDMA check reset
            // its previous value to invalid.
            if (this.tdscdmaCellIdentifierCleared || InformationElement.IsNotNullAndIsValid(ie))
            {
                this.latestTdscdmaServingCellParameterId = ie;
                this.tdscdmaServingCellParameterIdChanged = true;
                this.tdscdmaCellIdentifierCleared = false;
            }
            else if (InformationElement.IsNotNullAndIsValid(this.latestTdscdmaServingCellParameterId))
            {
                this.tdscdmaCellIdentifierCleared = true;
            }
        }

        private void OnEpsServingCellDownlinkEarfcn(EpsServingCellDownlinkEarfcn ie)
        {
            // Only the primary EARFCN is kept; the EPS check tests it for null and validity before
            // use.
            this.latestEpsServingCellDownlinkEarfcn = ie.PrimaryEarfcn;
        }

        private void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
            this.latestEpsServingCellIdentity = ie.PrimaryCellIdentity;

            this.epsServingCellChanged = true;
        }

        /// <summary>
        /// The previous ARFCN must be valid, and the mode must be valid and idle. The BSIC falls
        /// back to GsmBsic.InvalidValue when it is not in context. The previous ARFCN is updated
        /// whether or not an event is created.
        /// </summary>
        private void CheckForAndCreateGsmCellReselection(IIdentifiable producerInput)
        {
            if (InformationElement.IsNotNullAndIsValid(this.previousGsmArfcnBcch))
            {
                if (InformationElement.IsNotNullAndIsValid(this.latestMode) && IsIdleMode())
                {
                    base.Create(
                        producerInput.UtcTime,
                        new CellReselectionInformation(
                            this.latestGsmArfcnBcch.Value,
                            InformationElement.IsNotNullAndInContext(this.latestGsmServingBsic) ? latestGsmServingBsic.Value : GsmBsic.InvalidValue));
                }
            }

            this.previousGsmArfcnBcch = this.latestGsmArfcnBcch;
        }

        private void CheckForAndCreateWcdmaCellReselection(IIdentifiable producerInput)
        {
            // When the UARFCN, latest scrambling code or previous scrambling code is missing or
            // invalid, no event is created. The previous code is still advanced, so the next valid
            // change can be compared against it.
            if (!InformationElement.IsNotNullAndIsValid(this.latestUtranServingCellUarfcn) || !InformationElement.IsNotNullAndIsValid(this.latestWcdmaServingCellScramblingCode) || !InformationElement.IsNotNullAndIsValid(this.previousWcdmaServingCellScramblingCode))
            {
                this.previousWcdmaServingCellScramblingCode = this.latestWcdmaServingCellScramblingCode;

                return;
            }

            // The mode's validity is not checked here directly; IsIdleMode returns false when the
            // mode is null or out of context.
            if (IsIdleMode())
            {
                base.Create(
                    producerInput.UtcTime,
                    new CellReselectionInformation(this.latestUtranServingCellUarfcn.Value, this.latestWcdmaServingCellScramblingCode.Value));
            }

            this.previousWcdmaServingCellScramblingCode = this.latestWcdmaServingCellScramblingCode;
        }

        private void CheckForAndCreateTdscdmaCellReselection(IIdentifiable producerInput)
        {
            // Same gating as the WCDMA check: both current elements and a valid previous parameter
            // id are required. Otherwise the previous id is advanced and nothing is created.
            if (!InformationElement.IsNotNullAndIsValid(this.latestTdscdmaServingPrimaryUarfcn) || !InformationElement.IsNotNullAndIsValid(this.latestTdscdmaServingCellParameterId) || !InformationElement.IsNotNullAndIsValid(this.previousTdscdmaServingCellParameterId))
            {
                this.previousTdscdmaServingCellParameterId = this.latestTdscdmaServingCellParameterId;

                return;
            }

            if (InformationElement.IsNotNullAndIsValid(this.latestMode) && IsIdleMode())
            {
                // The parameter id is passed as an Int32 through ToInt32, whereas the other
                // technologies pass their elements' Value.
                base.Create(producerInput.UtcTime, new CellReselectionInformation(this.latestTdscdmaServingPrimaryUarfcn.Value, this.latestTdscdmaServingCellParameterId.ToInt32()));
            }

            this.previousTdscdmaServingCellParameterId = this.latestTdscdmaServingCellParameterId;
        }

        private void CheckForAndCreateEpsCellReselection(IIdentifiable producerInput)
        {
            // Needs a non-null valid EARFCN and both the current and previous cell identities.
            // Example: the first identity after start leaves previous null, so the check only
            // stores it; a later identity then gives both values, and an event follows if the mode
            // is idle.
            if (this.latestEpsServingCellDownlinkEarfcn == null || !latestEpsServingCellDownlinkEarfcn.IsValid || !latestEpsServingCellIdentity.HasValue || !previousEpsServingCellIdentity.HasValue)
            {
                this.previousEpsServingCellIdentity = this.latestEpsServingCellIdentity;

                return;
            }

            if (IsIdleMode())
            {
                base.Create(
                    producerInput.UtcTime,
                    new CellReselectionInformation(this.latestEpsServingCellDownlinkEarfcn, this.latestEpsServingCellIdentity));
            }

            this.previousEpsServingCellIdentity = this.latestEpsServingCellIdentity;
        }

        /// <summary>
        /// Returns true only for an in-context mode whose value is one of the three idle modes; a
        /// null or out-of-context mode yields false.
        /// </summary>
        private bool IsIdleMode()
        {
            if (InformationElement.IsNotNullAndInContext(this.latestMode))
            {
                return DefinedIdleModes.Contains(this.latestMode.Value);
            }

            return false;
        }
    }
}
