/*
 * Turns Qualcomm EV-DO searcher and finger log messages into searcher state values and
 * out-of-context markers for the shared EvdoSearcherStateComposer. OnActivate routes seven message
 * types to private handlers, with the base class's task as the last option. Only the finger
 * version 2 handler records a state value. The other handlers emit an out-of-context marker at the
 * message time only while the latest searcher state is valid and not NotAvailable, and the two
 * generalized-status handlers also require CDMA_EV_DO as the latest radio technology.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.InformationElement;
namespace NORRIRA.Refinement.Qualcomm
{
	/// <summary>
	/// Each message identity declared here has exactly one matching Receive in OnActivate, seven in
	/// all.
	/// </summary>
	[ComposerDependency(IdentityRepository.MessageIdentity.Qualcomm_On1xEvdoFinger)]
	[ComposerDependency(IdentityRepository.MessageIdentity.Qualcomm_On1xEvdoSearcherAndFinger)]
	[ComposerDependency(IdentityRepository.MessageIdentity.Qualcomm_On1xEvdoDenseSearcherLogRecord)]
	[ComposerDependency(IdentityRepository.MessageIdentity.Qualcomm_On1xEvdoSearcherInfo2)]
	[ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
	[ComposerDependency(IdentityRepository.MessageIdentity.Qualcomm_On1xEvdoSearcherAndFingerVer2)]
	[ComposerDependency(IdentityRepository.MessageIdentity.Qualcomm_On1xEvdoGeneralizedSearcherFingerStatus)]
	[ComposerDependency(IdentityRepository.MessageIdentity.Qualcomm_On1xEvdoGeneralizedSearcherGeneralStatus)]
	public class EvdoSearcherStateComposer : global::NORRIRA.Refinement.Shared.EvdoSearcherStateComposer
	{
		/// <summary>
		/// Each Receive pairs an identity test with a typed handler. The message class need not
		/// match the identity's name: the Qualcomm_On1xEvdoFinger identity is decoded as
		/// Qualcomm1xEvdoFingerVer2.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(new IComposerTask[]
			{
				ComposerTaskBuilder.Receive<Qualcomm1xEvdoFingerVer2>((NORRIRA.DataModel.IIdentifiable msg) => msg.IsMessage(IdentityRepository.MessageIdentity.Qualcomm_On1xEvdoFinger), new ComposerHandler<Qualcomm1xEvdoFingerVer2>(this.OnQualcomm1XEvdoFingerVer2)),
				ComposerTaskBuilder.Receive<QualcommSearcherAndFingerObsolete>((NORRIRA.DataModel.IIdentifiable msg) => msg.IsMessage(IdentityRepository.MessageIdentity.Qualcomm_On1xEvdoSearcherAndFinger), new ComposerHandler<QualcommSearcherAndFingerObsolete>(this.OnQualcommSearcherAndFingerObsolete)),
				ComposerTaskBuilder.Receive<QualcommSearcherAndFingerVer2Obsolete>((NORRIRA.DataModel.IIdentifiable msg) => msg.IsMessage(IdentityRepository.MessageIdentity.Qualcomm_On1xEvdoSearcherAndFingerVer2), new ComposerHandler<QualcommSearcherAndFingerVer2Obsolete>(this.OnQualcommSearcherAndFingerVer2Obsolete)),
				ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherFingerStatus>((NORRIRA.DataModel.IIdentifiable msg) => msg.IsMessage(IdentityRepository.MessageIdentity.Qualcomm_On1xEvdoGeneralizedSearcherFingerStatus), new ComposerHandler<QualcommGeneralizedSearcherFingerStatus>(this.OnQualcommGeneralizedSearcherFingerStatus)),
				ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherGeneralStatus>((NORRIRA.DataModel.IIdentifiable msg) => msg.IsMessage(IdentityRepository.MessageIdentity.Qualcomm_On1xEvdoGeneralizedSearcherGeneralStatus), new ComposerHandler<QualcommGeneralizedSearcherGeneralStatus>(this.OnQualcommGeneralizedSearcherGeneralStatus)),
				ComposerTaskBuilder.Receive<QualcommDensePackSearcherLogrecordObsolete>((NORRIRA.DataModel.IIdentifiable msg) => msg.IsMessage(IdentityRepository.MessageIdentity.Qualcomm_On1xEvdoDenseSearcherLogRecord), new ComposerHandler<QualcommDensePackSearcherLogrecordObsolete>(this.OnQualcommDensePackSearcherLogrecordObsolete)),
				ComposerTaskBuilder.Receive<QualcommSearcherInfo2Obsolete>((NORRIRA.DataModel.IIdentifiable msg) => msg.IsMessage(IdentityRepository.MessageIdentity.Qualcomm_On1xEvdoSearcherInfo2), new ComposerHandler<QualcommSearcherInfo2Obsolete>(this.OnQualcommSearcherInfo2Obsolete)),
				base.BaseComposerTask
			});
		}
		/// <summary>
		/// Returns a new instance of this Qualcomm subclass rather than of the shared base type.
		/// </summary>
		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new EvdoSearcherStateComposer();
		}
		/// <summary>
		/// This is the only handler here that records a searcher state. The decoded SearcherState
		/// is cast to EvdoSearcherStateValue and passed to CreateIfChanged with the message time.
		/// </summary>
		private void OnQualcomm1XEvdoFingerVer2(Qualcomm1xEvdoFingerVer2 msg)
		{
			if (msg.TryDecodeMessage())
			{
				base.CreateIfChanged(msg.UtcTime, (EvdoSearcherStateValue)msg.SearcherState);
				// An out-of-context marker follows only when the latest radio technology is valid
				// and its numeric value is exactly 256. A missing, invalid or different value
				// returns right after the state update.
				if (!base.LatestRadioTechnology.IsNotNullAndIsValid() || (int)base.LatestRadioTechnology.Value != 256)
				{
					return;
				}
				base.CreateOutOfContext(msg.UtcTime);
			}
		}
		/// <summary>
		/// Emits only an out-of-context marker, and only after a valid searcher state other than
		/// NotAvailable has been seen. A decode failure or an unknown state drops the message, and
		/// the later obsolete handlers use the same test.
		/// </summary>
		private void OnQualcommSearcherAndFingerObsolete(QualcommSearcherAndFingerObsolete msg)
		{
			if (msg.TryDecodeMessage() && base.LatestEvdoSearcherState.IsNotNullAndIsValid() && base.LatestEvdoSearcherState.Value != EvdoSearcherStateValue.NotAvailable)
			{
				base.CreateOutOfContext(msg.UtcTime);
			}
		}
		private void OnQualcommSearcherAndFingerVer2Obsolete(QualcommSearcherAndFingerVer2Obsolete msg)
		{
			if (msg.TryDecodeMessage() && base.LatestEvdoSearcherState.IsNotNullAndIsValid() && base.LatestEvdoSearcherState.Value != EvdoSearcherStateValue.NotAvailable)
			{
				base.CreateOutOfContext(msg.UtcTime);
			}
		}
		/// <summary>
		/// Uses the same test as the obsolete handlers, plus one more: the latest radio technology
		/// must be valid and equal CDMA_EV_DO. While another technology is current, these status
		/// messages leave no marker.
		/// </summary>
		private void OnQualcommGeneralizedSearcherFingerStatus(QualcommGeneralizedSearcherFingerStatus msg)
		{
			if (msg.TryDecodeMessage() && base.LatestRadioTechnology.IsNotNullAndIsValid() && base.LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.CDMA_EV_DO && base.LatestEvdoSearcherState.IsNotNullAndIsValid() && base.LatestEvdoSearcherState.Value != EvdoSearcherStateValue.NotAvailable)
			{
				base.CreateOutOfContext(msg.UtcTime);
			}
		}
		/// <summary>
		/// Has the same condition and effect as the finger-status handler above.
		/// </summary>
		private void OnQualcommGeneralizedSearcherGeneralStatus(QualcommGeneralizedSearcherGeneralStatus msg)
		{
			if (msg.TryDecodeMessage() && base.LatestRadioTechnology.IsNotNullAndIsValid() && base.LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.CDMA_EV_DO && base.LatestEvdoSearcherState.IsNotNullAndIsValid() && base.LatestEvdoSearcherState.Value != EvdoSearcherStateValue.NotAvailable)
			{
				base.CreateOutOfContext(msg.UtcTime);
			}
		}
		private void OnQualcommDensePackSearcherLogrecordObsolete(QualcommDensePackSearcherLogrecordObsolete msg)
		{
			if (msg.TryDecodeMessage() && base.LatestEvdoSearcherState.IsNotNullAndIsValid() && base.LatestEvdoSearcherState.Value != EvdoSearcherStateValue.NotAvailable)
			{
				base.CreateOutOfContext(msg.UtcTime);
			}
		}
		private void OnQualcommSearcherInfo2Obsolete(QualcommSearcherInfo2Obsolete msg)
		{
			if (msg.TryDecodeMessage() && base.LatestEvdoSearcherState.IsNotNullAndIsValid() && base.LatestEvdoSearcherState.Value != EvdoSearcherStateValue.NotAvailable)
			{
				base.CreateOutOfContext(msg.UtcTime);
			}
		}
	}
}
