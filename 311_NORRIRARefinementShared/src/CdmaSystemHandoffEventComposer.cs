/*
 * Caches the latest EV-DO access terminal state, CDMA phone state, RF channel and radio
 * technology, and raises system handoff events when these values line up. An incoming phone state,
 * RF channel or radio technology element updates its cache and then runs the
 * traffic-handoff-to-CDMA check, using the time of that element. A radio technology element also
 * checks for an idle handoff to EV-DO. EV-DO state elements are only cached. The checks keep no
 * memory of past events, so every qualifying element raises the event again.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Handoff;
using InformationElementDomain = NORRIRA.Domain.Refinement.InformationElement;
using InfoElement = NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	[ComposerDependency(InformationElementIdentity.EvdoAtState)]
	[ComposerDependency((InformationElementIdentity)98321)]
	[ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
	[ComposerDependency(InformationElementIdentity.CdmaRfChannel)]
	public abstract class CdmaSystemHandoffEventComposer : InfoElement.CdmaSystemHandoffEventComposer
	{
		private InfoElement.EvdoAtState latestEvdoAtState;

		private InfoElement.CdmaPhoneState latestCdmaPhoneState;

		private InfoElement.CdmaRfChannel latestCdmaRfChannel;

		private InfoElement.RadioTechnology latestRadioTechnology;

		/// <summary>
		/// These setters assign the cache directly and do not run CheckForInterSystemHandoff, which
		/// the handlers do run.
		/// </summary>
		public InfoElement.EvdoAtState LatestEvdoAtState
		{
			get
			{
				return latestEvdoAtState;
			}
			set
			{
				latestEvdoAtState = value;
			}
		}

		public InfoElement.CdmaPhoneState LatestCdmaPhoneState
		{
			get
			{
				return latestCdmaPhoneState;
			}
			set
			{
				latestCdmaPhoneState = value;
			}
		}

		public InfoElement.CdmaRfChannel LatestCdmaRfChannel
		{
			get
			{
				return latestCdmaRfChannel;
			}
			set
			{
				latestCdmaRfChannel = value;
			}
		}

		public InfoElement.RadioTechnology LatestRadioTechnology
		{
			get
			{
				return latestRadioTechnology;
			}
			set
			{
				latestRadioTechnology = value;
			}
		}

		protected IComposerTask BaseComposerTask
		{
			get
			{
				// The array size must match the four receivers below.
				IComposerTask[] tasks = new IComposerTask[4];
				tasks[0] = ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EvdoAtState), new ComposerHandler<InfoElement.EvdoAtState>(OnEvdoAtState));
				tasks[1] = ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState), new ComposerHandler<InfoElement.CdmaPhoneState>(OnCdmaPhoneState));
				tasks[2] = ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.CdmaRfChannel), new ComposerHandler<InfoElement.CdmaRfChannel>(OnCdmaRfChannel));
				tasks[3] = ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), new ComposerHandler<InfoElement.RadioTechnology>(OnRadioTechnology));
				return ComposerTaskBuilder.Choice(tasks);
			}
		}

		/// <summary>
		/// The EV-DO state is cached but takes part in neither handoff check.
		/// </summary>
		void OnEvdoAtState(InfoElement.EvdoAtState ie)
		{
			LatestEvdoAtState = ie;
		}

		void OnCdmaPhoneState(InfoElement.CdmaPhoneState ie)
		{
			LatestCdmaPhoneState = ie;
			// The phone state is cached before the check, so the check sees this element's value.
			CheckForInterSystemHandoff(ie.UtcTime);
		}

		void OnCdmaRfChannel(InfoElement.CdmaRfChannel ie)
		{
			LatestCdmaRfChannel = ie;
			CheckForInterSystemHandoff(ie.UtcTime);
		}

		void OnRadioTechnology(InfoElement.RadioTechnology ie)
		{
			LatestRadioTechnology = ie;
			CheckForInterSystemHandoff(ie.UtcTime);
			// This runs after the inter-system check. The 1xRtt test there and the EvDo test here
			// exclude each other, so one radio technology element raises at most one of the two
			// events.
			if (InformationElementDomain.IsNotNullAndInContext(LatestRadioTechnology))
			{
				// The idle-to-EV-DO case needs only a cached RF channel and an EvDo technology;
				// the phone state is not consulted.
				if (InformationElementDomain.IsNotNullAndInContext(LatestCdmaRfChannel) && LatestRadioTechnology.Value == global::NORRIRA.IdentityRepository.RadioTechnology.Cdma2000_1xEvDo)
				{
					// The time comes from the radio technology element, while the channel comes
					// from whichever RF channel element was cached most recently, which may be
					// older.
					CreateIdleHandoffToEvDo(ie.UtcTime, new SystemHandoffInformation(SystemHandoffType.IdleHandoffToEvDo, new short?(LatestCdmaRfChannel.Value)));
				}
			}
		}

		void CheckForInterSystemHandoff(UtcTime time)
		{
			// All three cached values must pass IsNotNullAndInContext, the technology must be
			// 1xRtt, and the phone state must be Idle or Traffic. For example, with Idle and 1xRtt
			// cached, an RF channel element of 384 raises the event with channel 384.
			if (InformationElementDomain.IsNotNullAndInContext(LatestCdmaPhoneState) && InformationElementDomain.IsNotNullAndInContext(LatestCdmaRfChannel) && InformationElementDomain.IsNotNullAndInContext(LatestRadioTechnology) && LatestRadioTechnology.Value == global::NORRIRA.IdentityRepository.RadioTechnology.Cdma2000_1xRtt && (LatestCdmaPhoneState.Value == CdmaPhoneStateValue.Idle || LatestCdmaPhoneState.Value == CdmaPhoneStateValue.Traffic))
			{
				// The type is always TrafficHandoffToCdma, even when the cached phone state is
				// Idle.
				CreateTrafficHandoffToCdma(time, new SystemHandoffInformation(SystemHandoffType.TrafficHandoffToCdma, new short?(LatestCdmaRfChannel.Value)));
			}
		}
	}
}
