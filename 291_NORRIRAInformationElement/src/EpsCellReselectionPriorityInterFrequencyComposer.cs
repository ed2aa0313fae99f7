using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Base class used to compose the introduced information element EpsCellReselectionPriorityInterFrequency (0xC021)
	/// </summary>
	[ComposesInformationElement((InformationElementIdentity)49185)]
    public abstract class EpsCellReselectionPriorityInterFrequencyComposer : Composer
	{
		/// <summary>
		/// The latest instance of the information element
		/// </summary>
		private EpsCellReselectionPriorityInterFrequency latestEpsCellReselectionPriorityInterFrequency;

		/// <summary>
		/// Create an 'out of context' instance
		/// </summary>
		/// <param name="utcTime">
		/// The UTC time
		/// </param>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Sends only on the step from in context to out of context. If nothing was ever sent,
			// or the latest instance is not in context, the call sends nothing, so repeated calls
			// send at most one.
			if (this.LatestEpsCellReselectionPriorityInterFrequency != null && this.LatestEpsCellReselectionPriorityInterFrequency.InContext)
			{
				// The two-argument constructor builds an instance with no value. It replaces the
				// latest instance before Send, so later checks see it.
				this.LatestEpsCellReselectionPriorityInterFrequency = new EpsCellReselectionPriorityInterFrequency(utcTime, this.ProviderInstanceIdentity);
				this.Send(this.LatestEpsCellReselectionPriorityInterFrequency);
			}
		}

		/// <summary>
		/// Create a new instance if the value is changed
		/// </summary>
		/// <param name="utcTime">
		/// The UTC time
		/// </param>
		/// <param name="value">
		/// The value
		/// </param>
		protected void CreateIfChanged(UtcTime utcTime, ICollection<byte> value)
		{
			// The null test must stay first because the other two tests dereference the latest
			// instance. A new instance goes out when none exists, when the latest is not in
			// context, or when the values differ. After an out-of-context instance, the next value
			// is therefore always sent, even if it equals the one before.
			if (this.LatestEpsCellReselectionPriorityInterFrequency == null
				|| !this.LatestEpsCellReselectionPriorityInterFrequency.InContext
				|| !this.LatestEpsCellReselectionPriorityInterFrequency.Value.SequenceEqual(value))
			{
				// The new instance is stored before Send, so the next call compares against this
				// value.
				this.LatestEpsCellReselectionPriorityInterFrequency = new EpsCellReselectionPriorityInterFrequency(utcTime, this.ProviderInstanceIdentity, value);
				this.Send(this.LatestEpsCellReselectionPriorityInterFrequency);
			}
		}

		/// <summary>
		/// Get/set the latest EpsCellReselectionPriorityInterFrequency instance
		/// </summary>
		protected EpsCellReselectionPriorityInterFrequency LatestEpsCellReselectionPriorityInterFrequency
		{
			get
			{
				return this.latestEpsCellReselectionPriorityInterFrequency;
			}
			// The private setter means only CreateOutOfContext and CreateIfChanged replace the
			// latest instance. Derived composers can only read it.
			private set
			{
				this.latestEpsCellReselectionPriorityInterFrequency = value;
			}
		}
	}
}
