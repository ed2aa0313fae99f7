using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Contributes to composing the <see cref="InternalCdmaActiveSetChannelPilotPn"/> information element.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.InternalCdmaActiveSetChannelPilotPn)]
	public abstract class InternalCdmaActiveSetChannelPilotPnComposer : Composer
	{
		/// <summary>
		/// Returns the latest composed information element of type <see cref="InformationElementIdentity.InternalCdmaActiveSetChannelPilotPn"/>.
		/// Set the property using <see cref="CreateIfChanged"/> or <see cref="CreateOutOfContext"/>. 
		/// </summary>
		protected InternalCdmaActiveSetChannelPilotPn LatestCdmaActiveSetChannelPilotPn { get; private set; }

		/// <summary>
		/// Marks the <see cref="InternalCdmaActiveSetChannelPilotPn"/> information element as out of context if it exists and is in context.
		/// </summary>
		/// <param name="utcTime">Only used if <see cref="InternalCdmaActiveSetChannelPilotPn"/> element does exist and is in context.</param>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Only an element that exists and is in context is replaced, so repeated calls send at
			// most one out-of-context element until a new value is created.
			if (LatestCdmaActiveSetChannelPilotPn != null && LatestCdmaActiveSetChannelPilotPn.InContext)
			{
				// This element is built without a value and stands for the out-of-context state.
				LatestCdmaActiveSetChannelPilotPn = new InternalCdmaActiveSetChannelPilotPn(utcTime, ProviderInstanceIdentity);
				this.Send(LatestCdmaActiveSetChannelPilotPn);
			}
		}

		/// <summary>
		/// Conditionally creates an <see cref="InternalCdmaActiveSetChannelPilotPn"/> information element for sending downstream if the
		/// supplied <see cref="CdmaChannelPilotPn"/> values are different from any values stored by an existing <see cref="InternalCdmaActiveSetChannelPilotPn"/>
		/// element.
		/// If it is determined that a new, updated, element needs to be created, it is additionally cached internally for use later instead of the
		/// old, out-dated information element.
		/// </summary>
		/// <param name="utcTime">The time of capture of the information for the information element to create</param>
		/// <param name="value">The value for the information element to create</param>
		protected void CreateIfChanged(UtcTime utcTime, IEnumerable<CdmaChannelPilotPn> value)
		{
			// A new element is sent when none was sent yet, when the latest is out of context, or
			// when the pilot PN sequence differs. An equal sequence after an out-of-context
			// element still produces a new one.
			if (LatestCdmaActiveSetChannelPilotPn == null || !LatestCdmaActiveSetChannelPilotPn.InContext ||
				ListComparer.CompareEnumerables(LatestCdmaActiveSetChannelPilotPn.Value, value) != 0)
			{
				Create(utcTime, value);
			}
		}

		/// <summary>
		/// Creates an <see cref="InternalCdmaActiveSetChannelPilotPn"/> Information Element for sending downstream.
		/// It is additionally cached internally for use later.
		/// </summary>
		/// <param name="utcTime">The time of capture of the information for the information element to create</param>
		/// <param name="value">The value for the information element to create</param>
		private void Create(UtcTime utcTime, IEnumerable<CdmaChannelPilotPn> value)
		{
			// The cache is replaced before sending, so the next comparison in CreateIfChanged uses
			// the value just sent.
			LatestCdmaActiveSetChannelPilotPn = new InternalCdmaActiveSetChannelPilotPn(utcTime, ProviderInstanceIdentity, value);
			this.Send(LatestCdmaActiveSetChannelPilotPn);
		}
	}
}
