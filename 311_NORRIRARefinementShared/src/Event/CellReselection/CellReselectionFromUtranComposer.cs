/*
 * Detects a cell reselection from WCDMA to GSM in idle mode and creates an event that carries the
 * GSM BCCH ARFCN and the serving BSIC. OnActivate stores the latest radio technology, mode, ARFCN
 * and BSIC elements, and flags a cell change order or handover when those messages arrive.
 * OnFinalCompose2 then compares the latest technology with the one saved on the previous compose.
 * While either flag is set, no event is created. A detected change waits in
 * triggerCellReselectionWhenCellExists until an in-context ARFCN is available.
 */
#region Using Directives


using NORRIRA.Refinement.Utility.Event.CellReselection;

using NORRIRA.Refinement.Composer;

using NORRIRA.IdentityRepository;

using NORRIRA.DataModel;

using NORRIRA.InformationElement;

using NORRIRA.Business;

using NORRIRA.Decoder.Messages.L3;

using NORRIRA.Domain;

#endregion

namespace NORRIRA.Refinement.Shared.Event.CellReselection
{
	using InformationElement = NORRIRA.Domain.Refinement.InformationElement;
	using IComposer = NORRIRA.Domain.Refinement.IComposer;
	using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

	[ComposerProducerIdentity(ProducerIdentity.Event)]
	[ComposerDependency(InformationElementIdentity.RadioTechnologyTerminalReceivedWithProtocolContext)]
	[ComposerDependency(InformationElementIdentity.ModeTerminalReceivedWithProtocolContext)]
	[ComposerDependency(InformationElementIdentity.GsmArfcnBcchTerminalReceivedWithProtocolContext)]
	[ComposerDependency(InformationElementIdentity.GsmServingBsicTerminalReceivedWithProtocolContext)]
	[ComposerDependency(MessageIdentity.CellChangeOrderFromUtran)]
	[ComposerDependency(MessageIdentity.HandoverFromUtranCommandGsm)]
	[ComposerDependency(MessageIdentity.SystemInformationType3)]
	public sealed class CellReselectionFromUtranComposer : NORRIRA.InformationElement.CellReselectionFromUtranComposer
	{
		/// <summary>
		/// Each receiver only overwrites a field or sets a flag, so the state is evaluated later in
		/// OnFinalCompose2.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnologyTerminalReceivedWithProtocolContext), ie => { latestRadioTechnology = ie; }),
					ComposerTaskBuilder.Receive<Mode>(ie => ie.IsInformationElement(InformationElementIdentity.ModeTerminalReceivedWithProtocolContext), ie => { latestMode = ie; }),
					ComposerTaskBuilder.Receive<GsmArfcnBcch>(ie => ie.IsInformationElement(InformationElementIdentity.GsmArfcnBcchTerminalReceivedWithProtocolContext), ie => { latestGsmArfcnBcch = ie; }),
					ComposerTaskBuilder.Receive<GsmServingBsic>(ie => ie.IsInformationElement(InformationElementIdentity.GsmServingBsicTerminalReceivedWithProtocolContext), ie => { latestGsmServingBsic = ie; }),
					ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.CellChangeOrderFromUtran>(msg => msg.IsMessage(MessageIdentity.CellChangeOrderFromUtran), c => { isCcoInProgress = true; }),
					ComposerTaskBuilder.Receive<HandoverFromUtranCommandGsm>(msg => msg.IsMessage(MessageIdentity.HandoverFromUtranCommandGsm), c => { isHoInProgress = true; })
				);
		}

		protected override void OnFinalCompose2(IIdentifiable producerInput)
		{
			base.OnFinalCompose2(producerInput);

			// A WCDMA-to-GSM change caused by a cell change order or handover is not counted as a
			// reselection.
			if (!isHoInProgress && !isCcoInProgress)
			{
				// Worked example: on one compose the technology is GSM and the mode is idle, but
				// no ARFCN has arrived yet, so the trigger is set. On the next compose GSM equals
				// GSM, so no change is detected. The trigger is still true, though, so the event
				// is created once the ARFCN is in context.
				if (ChangedFromWcdmaToGsmInIdleMode() || triggerCellReselectionWhenCellExists)
				{
					triggerCellReselectionWhenCellExists = true;

					if (InformationElement.IsNotNullAndInContext(latestGsmArfcnBcch))
					{
						GsmArfcn arfcnBcch = latestGsmArfcnBcch.Value;
						// The event is still created when the BSIC is missing or invalid, with
						// GsmBsic.InvalidValue in its place.
						GsmBsic bsic = InformationElement.IsNotNullAndIsValid(latestGsmServingBsic) ? latestGsmServingBsic.Value : GsmBsic.InvalidValue;

						Create(producerInput.UtcTime, new CellReselectionInformation(arfcnBcch, bsic));

						triggerCellReselectionWhenCellExists = false;
					}
				}
			}

			// This is saved after the check, so the next compose compares against the technology
			// seen on this compose.
			previousRadioTechnology = latestRadioTechnology;

			// Once the terminal reports GSM, the flags are cleared. This happens after the check
			// above, so the first GSM compose after a handover still creates no event, and
			// previousRadioTechnology is already GSM on the compose after it.
			if (InformationElement.IsNotNullAndIsValid(latestRadioTechnology) && latestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Gsm)
			{
				isHoInProgress = false;
				isCcoInProgress = false;
			}

			// A valid ARFCN in active mode also ends a pending cell change order or handover.
			if (InformationElement.IsNotNullAndIsValid(latestGsmArfcnBcch) &&
				InformationElement.IsNotNullAndInContext(latestMode) && latestMode.Value == ModeValue.Active)
			{
				isHoInProgress = false;
				isCcoInProgress = false;
			}
		}

		protected override IComposer OnCreateDefault()
		{
			return new CellReselectionFromUtranComposer();
		}

		private RadioTechnology latestRadioTechnology;
		private RadioTechnology previousRadioTechnology;
		private Mode latestMode;

		private GsmArfcnBcch latestGsmArfcnBcch;
		private GsmServingBsic latestGsmServingBsic;

		/// <summary>
		/// Holds a detected change until a cell exists to report it. It is cleared when the event
		/// is created or when the technology changes in any other way.
		/// </summary>
		private bool triggerCellReselectionWhenCellExists;

		private bool isCcoInProgress;
		private bool isHoInProgress;

		/// <summary>
		/// This returns true only when all three elements are usable, the change is WCDMA to GSM,
		/// and the mode is idle. When the technology stays the same, the pending trigger is left
		/// untouched.
		/// </summary>
		private bool ChangedFromWcdmaToGsmInIdleMode()
		{
			bool isChangedFromWcdmaToGsm = false;

			if (InformationElement.IsNotNullAndIsValid(latestRadioTechnology) &&
				InformationElement.IsNotNullAndIsValid(previousRadioTechnology) &&
				InformationElement.IsNotNullAndInContext(latestMode))
			{
				if (latestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Gsm &&
					previousRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Wcdma &&
					latestMode.Value == ModeValue.Idle)
				{
					isChangedFromWcdmaToGsm = true;
				}
				else if (latestRadioTechnology.Value != previousRadioTechnology.Value)
				{
					triggerCellReselectionWhenCellExists = false;
				}
			}

			return isChangedFromWcdmaToGsm;
		}
	}
}
