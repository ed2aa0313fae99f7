using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Base class used to compose the introduced information element EpsCellReselectionPriorityIntraFrequency (0xC022)
	/// </summary>
	[ComposesInformationElement((InformationElementIdentity)49186)]
    public abstract class EpsCellReselectionPriorityIntraFrequencyComposer : Composer
	{
		/// <summary>
		/// The latest instance of the information element
		/// </summary>
		private EpsCellReselectionPriorityIntraFrequency latestEpsCellReselectionPriorityIntraFrequency;

		/// <summary>
		/// Create an 'out of context' instance
		/// </summary>
		/// <param name="utcTime">
		/// The UTC time
		/// </param>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Nothing is sent unless an in-context instance exists. A second call in a row, or a
			// call before any value, sends nothing.
			if (this.LatestEpsCellReselectionPriorityIntraFrequency != null && this.LatestEpsCellReselectionPriorityIntraFrequency.InContext)
			{
				// This instance carries no value. Storing it makes the next CreateIfChanged send
				// even an unchanged value.
				this.LatestEpsCellReselectionPriorityIntraFrequency = new EpsCellReselectionPriorityIntraFrequency(utcTime, this.ProviderInstanceIdentity);
				this.Send(this.LatestEpsCellReselectionPriorityIntraFrequency);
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
		protected void CreateIfChanged(UtcTime utcTime, byte value)
		{
			// Short-circuit order matters: null first, then context, then value. A value equal to
			// the last one is sent again only if the last instance is not in context.
			if (this.LatestEpsCellReselectionPriorityIntraFrequency == null
				|| !this.LatestEpsCellReselectionPriorityIntraFrequency.InContext
				|| this.LatestEpsCellReselectionPriorityIntraFrequency.Value.CompareTo(value) != 0)
			{
				// Stored before sending, so the next comparison uses this value.
				this.LatestEpsCellReselectionPriorityIntraFrequency = new EpsCellReselectionPriorityIntraFrequency(utcTime, this.ProviderInstanceIdentity, value);
				this.Send(this.LatestEpsCellReselectionPriorityIntraFrequency);
			}
		}

		/// <summary>
		/// Get/set the latest EpsCellReselectionPriorityIntraFrequency instance
		/// </summary>
		protected EpsCellReselectionPriorityIntraFrequency LatestEpsCellReselectionPriorityIntraFrequency
		{
			get
			{
				return this.latestEpsCellReselectionPriorityIntraFrequency;
			}
			// Only this class can replace the latest instance. Subclasses see it read-only.
			private set
			{
				this.latestEpsCellReselectionPriorityIntraFrequency = value;
			}
		}
	}
}
