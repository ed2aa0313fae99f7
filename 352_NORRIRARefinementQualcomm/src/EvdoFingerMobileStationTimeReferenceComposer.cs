/*
 * Emits a scaled time-reference value, or an out-of-context marker, from seven kinds of Qualcomm
 * searcher and finger log messages. OnActivate routes each message kind to its handler, and every
 * handler first needs a successful decode and a valid inherited LatestEvdoSearcherState whose
 * integer value is not -1. Only the 1x/EvDO finger Ver2 handler produces a number, through
 * CreateIfChanged; the others call CreateOutOfContext. Four handlers also need
 * LatestRadioTechnology to be valid and Edvo, so their output depends on state updated elsewhere
 * before the message arrives.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;




using QualcommSearcherAndFingerVer2 = NORRIRA.Decoder.Messages.Qualcomm.QualcommSearcherAndFingerVer2Obsolete;
using QualcommDensePackSearcherLogrecord = NORRIRA.Decoder.Messages.Qualcomm.QualcommDensePackSearcherLogrecordObsolete;
using QualcommSearcherAndFinger = NORRIRA.Decoder.Messages.Qualcomm.QualcommSearcherAndFingerObsolete;
using QualcommSearcherInfo2 = NORRIRA.Decoder.Messages.Qualcomm.QualcommSearcherInfo2Obsolete;
using QualcommGeneralizedSearcherGeneralStatus = NORRIRA.Decoder.Messages.Qualcomm.QualcommGeneralizedSearcherGeneralStatus;
using QualcommGeneralizedSearcherFingerStatus = NORRIRA.Decoder.Messages.Qualcomm.QualcommGeneralizedSearcherFingerStatus;

namespace NORRIRA.Refinement.Qualcomm
{
		/// <summary>
		/// Each dependency attribute matches one Receive alternative in OnActivate, seven in all.
		/// </summary>
		[ComposerDependencyAttribute(MessageIdentity.QualcommGeneralizedSearcherGeneralStatus)]
	[ComposerDependencyAttribute(MessageIdentity.QualcommDensePackSearcherLogrecord)]
	[ComposerDependencyAttribute(MessageIdentity.QualcommSearcherAndFinger)]
	[ComposerDependencyAttribute(MessageIdentity.QualcommSearcherAndFingerVer2)]
	[ComposerDependencyAttribute(MessageIdentity.QualcommGeneralizedSearcherFingerStatus)]
	[ComposerDependencyAttribute(MessageIdentity.QualcommSearcherInfo2)]
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	[ComposerDependencyAttribute(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2)]
	public class EvdoFingerMobileStationTimeReferenceComposer : NORRIRA.Refinement.Shared.EvdoFingerMobileStationTimeReferenceComposer
	{
		protected override IComposerTask OnActivate()
		{
			// Each alternative pairs a message-identity check with its handler, and
			// BaseComposerTask is kept last so the inherited handling stays in the choice.
			return ComposerTaskBuilder.Choice(

			    ComposerTaskBuilder.Receive<QualcommSearcherAndFingerVer2>((msg) => msg.IsMessage(MessageIdentity.QualcommSearcherAndFingerVer2), OnQualcommSearcherAndFingerVer2Obsolete),

			    ComposerTaskBuilder.Receive<QualcommDensePackSearcherLogrecord>((msg) => msg.IsMessage(MessageIdentity.QualcommDensePackSearcherLogrecord), OnQualcommDensePackSearcherLogrecordObsolete),

			    ComposerTaskBuilder.Receive<QualcommSearcherAndFinger>((msg) =>  msg.IsMessage(MessageIdentity.QualcommSearcherAndFinger), OnQualcommSearcherAndFingerObsolete),

			    ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherGeneralStatus>((msg) => msg.IsMessage(MessageIdentity.QualcommGeneralizedSearcherGeneralStatus), OnQualcommGeneralizedSearcherGeneralStatus),

			    ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherFingerStatus>((msg) =>  msg.IsMessage(MessageIdentity.QualcommGeneralizedSearcherFingerStatus), OnQualcommGeneralizedSearcherFingerStatus),

			    ComposerTaskBuilder.Receive<QualcommSearcherInfo2>((msg) => msg.IsMessage(MessageIdentity.QualcommSearcherInfo2), OnQualcommSearcherInfo2Obsolete),

				ComposerTaskBuilder.Receive<Qualcomm1xEvdoFingerVer2>((msg) => msg.IsMessage(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2), OnQualcomm1xEvdoFingerVer2),

			    BaseComposerTask);
		}
		
		/// <summary>
		/// Returns this Qualcomm subclass rather than the shared base, so default instances keep
		/// the routing set up in OnActivate.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new EvdoFingerMobileStationTimeReferenceComposer();
		}

		private void OnQualcomm1xEvdoFingerVer2(Qualcomm1xEvdoFingerVer2 msg)
		{
			// Unlike the other handlers, this one does not look at LatestRadioTechnology.
			if (msg.TryDecodeMessage() && this.LatestEvdoSearcherState.IsNotNullAndIsValid() && (int)this.LatestEvdoSearcherState.Value != -1)
			{
				// The raw field is divided by 8.0f as a float, so a raw 20 becomes 2.5;
				// CreateIfChanged receives the scaled result, not the raw count.
				CreateIfChanged(msg.UtcTime, msg.MSTR_x8 / 8.0f);
			}
		}

		private void OnQualcommSearcherAndFingerObsolete(QualcommSearcherAndFingerObsolete msg)
		{
			// Radio technology is tested before searcher state here; the result is the same as the
			// combined conditions in the other handlers.
			if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndIsValid() && this.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Edvo)
			{
				if (this.LatestEvdoSearcherState.IsNotNullAndIsValid() && (int)this.LatestEvdoSearcherState.Value != -1)
				{
					CreateOutOfContext(msg.UtcTime);
				}
			}
		}

		private void OnQualcommSearcherAndFingerVer2Obsolete(QualcommSearcherAndFingerVer2Obsolete msg)
		{
			if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndIsValid())
			{
				if (this.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Edvo)
				{
					if (this.LatestEvdoSearcherState.IsNotNullAndIsValid() && (int)this.LatestEvdoSearcherState.Value != -1)
					{
						CreateOutOfContext(msg.UtcTime);
					}
				}
			}
		}

		private void OnQualcommGeneralizedSearcherFingerStatus(QualcommGeneralizedSearcherFingerStatus msg)
		{
			// All five conditions are joined with short-circuit &&, so a failed decode skips the
			// state reads.
			if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndIsValid() &&
				this.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Edvo && this.LatestEvdoSearcherState.IsNotNullAndIsValid() && (int)this.LatestEvdoSearcherState.Value != -1)
				CreateOutOfContext(msg.UtcTime);
		}

		private void OnQualcommGeneralizedSearcherGeneralStatus(QualcommGeneralizedSearcherGeneralStatus msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (this.LatestRadioTechnology.IsNotNullAndIsValid())
					if (this.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Edvo && this.LatestEvdoSearcherState.IsNotNullAndIsValid())
						if ((int)this.LatestEvdoSearcherState.Value != -1)
							CreateOutOfContext(msg.UtcTime);
			}
		}

		private void OnQualcommDensePackSearcherLogrecordObsolete(QualcommDensePackSearcherLogrecordObsolete msg)
		{
			// Dense pack and searcher info 2 records skip the radio technology check, so they mark
			// out of context whenever the searcher state allows it.
			if (msg.TryDecodeMessage())
			{
				if (this.LatestEvdoSearcherState.IsNotNullAndIsValid() && (int)this.LatestEvdoSearcherState.Value != -1)
					CreateOutOfContext(msg.UtcTime);
			}
		}

		private void OnQualcommSearcherInfo2Obsolete(QualcommSearcherInfo2Obsolete msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (this.LatestEvdoSearcherState.IsNotNullAndIsValid() && (int)this.LatestEvdoSearcherState.Value != -1)
				{
					CreateOutOfContext(msg.UtcTime);
				}
			}
		}
	}
}
