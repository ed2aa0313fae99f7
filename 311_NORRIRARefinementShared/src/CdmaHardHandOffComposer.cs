/*
 * Keeps the most recent CDMA phone state, active-set band class, active-set channel pilot PN,
 * EV-DO access terminal state and radio technology, so that subclasses composing hard handoff
 * elements can read them. BaseComposerTask builds one receiver per identity; each matches incoming
 * elements by identity and passes them to a handler that overwrites the matching cached value. The
 * five receivers are joined with ComposerTaskBuilder.Choice. Nothing here clears the cache, so
 * each value is null until its first element arrives and then holds the newest one seen.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Handoff;
using InfoElement = NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	[ComposerDependency(InformationElementIdentity.InternalCdmaActiveSetChannelPilotPn)]
	[ComposerDependency(InformationElementIdentity.CdmaActiveSetBandClass)]
	[ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
	[ComposerDependency(InformationElementIdentity.EvdoAtState)]
	public abstract class CdmaHardHandOffComposer : InfoElement.CdmaHardHandOffComposer
	{
		/// <summary>
		/// Cache slots that the handlers below overwrite; subclasses read them through the
		/// properties.
		/// </summary>
		private InfoElement.CdmaPhoneState latestCdmaPhoneState;

		private InfoElement.CdmaActiveSetBandClass latestCdmaActiveSetBandClass;

		private InfoElement.InternalCdmaActiveSetChannelPilotPn latestActiveSetChannelPilotPn;

		private InfoElement.EvdoAtState latestEvdoAtState;

		private InfoElement.RadioTechnology latestRadioTechnology;

		public InfoElement.CdmaPhoneState LatestCdmaPhoneState
		{
			get
			{
				return latestCdmaPhoneState;
			}
			private set
			{
				latestCdmaPhoneState = value;
			}
		}

		public InfoElement.CdmaActiveSetBandClass LatestCdmaActiveSetBandClass
		{
			get
			{
				return latestCdmaActiveSetBandClass;
			}
			private set
			{
				latestCdmaActiveSetBandClass = value;
			}
		}

		/// <summary>
		/// Derived classes can read this value but can't set it, because only the receiver handler
		/// assigns it.
		/// </summary>
		protected InfoElement.InternalCdmaActiveSetChannelPilotPn LatestActiveSetChannelPilotPn
		{
			get
			{
				return latestActiveSetChannelPilotPn;
			}
			private set
			{
				latestActiveSetChannelPilotPn = value;
			}
		}

		protected InfoElement.EvdoAtState LatestEvdoAtState
		{
			get
			{
				return latestEvdoAtState;
			}
			// Unlike the phone state, band class and pilot PN setters, this setter is not private,
			// so derived classes can replace the cached EV-DO state themselves.
			set
			{
				latestEvdoAtState = value;
			}
		}

		protected InfoElement.RadioTechnology LatestRadioTechnology
		{
			get
			{
				return latestRadioTechnology;
			}
			// Derived classes may also overwrite the cached radio technology, which changes what
			// they later read from the cache.
			set
			{
				latestRadioTechnology = value;
			}
		}

		protected IComposerTask BaseComposerTask
		{
			get
			{
				// The array length must equal the number of receivers assigned below; adding a
				// receiver means raising it from 5.
				IComposerTask[] tasks = new IComposerTask[5];
				// Each receiver pairs an identity test with a typed handler, so an element only
				// reaches the handler written for its identity.
				tasks[0] = ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState), new ComposerHandler<InfoElement.CdmaPhoneState>(OnCdmaPhoneState));
				tasks[1] = ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.InternalCdmaActiveSetChannelPilotPn), new ComposerHandler<InfoElement.InternalCdmaActiveSetChannelPilotPn>(OnInternalCdmaActiveSetChannelPilotPn));
				tasks[2] = ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), new ComposerHandler<InfoElement.RadioTechnology>(OnRadioTechnology));
				tasks[3] = ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EvdoAtState), new ComposerHandler<InfoElement.EvdoAtState>(OnEvdoAtState));
				tasks[4] = ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.CdmaActiveSetBandClass), new ComposerHandler<InfoElement.CdmaActiveSetBandClass>(OnCdmaActiveSetBandClass));
				// A new task is built on each read of this property, but every task writes to the
				// same cached fields of this instance.
				return ComposerTaskBuilder.Choice(tasks);
			}
		}

		/// <summary>
		/// Each handler only caches its element and raises nothing; subclasses decide when to use
		/// the cached values.
		/// </summary>
		private void OnCdmaPhoneState(InfoElement.CdmaPhoneState ie)
		{
			LatestCdmaPhoneState = ie;
		}

		private void OnEvdoAtState(InfoElement.EvdoAtState ie)
		{
			LatestEvdoAtState = ie;
		}

		private void OnRadioTechnology(InfoElement.RadioTechnology ie)
		{
			LatestRadioTechnology = ie;
		}

		private void OnInternalCdmaActiveSetChannelPilotPn(InfoElement.InternalCdmaActiveSetChannelPilotPn ie)
		{
			LatestActiveSetChannelPilotPn = ie;
		}

		private void OnCdmaActiveSetBandClass(InfoElement.CdmaActiveSetBandClass ie)
		{
			LatestCdmaActiveSetBandClass = ie;
		}
	}
}
