using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Base class used to compose the introduced information element EpsCellTReselectionCdma2000 (0xC01D)
	/// </summary>
	[ComposesInformationElement((InformationElementIdentity)49181)]
    public abstract class EpsCellTReselectionCdma2000Composer : Composer
	{
		/// <summary>
		/// The latest instance of the information element
		/// </summary>
		private EpsCellTReselectionCdma2000 latestEpsCellTReselectionCdma2000;

		/// <summary>
		/// Create an 'out of context' instance
		/// </summary>
		/// <param name="utcTime">
		/// The UTC time
		/// </param>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Sends an out-of-context instance only when the latest one exists and is in context.
			// Otherwise the call has no effect.
			if (this.LatestEpsCellTReselectionCdma2000 != null && this.LatestEpsCellTReselectionCdma2000.InContext)
			{
				// Built without a value, and stored before Send so the next call sees it as the
				// latest.
				this.LatestEpsCellTReselectionCdma2000 = new EpsCellTReselectionCdma2000(utcTime, this.ProviderInstanceIdentity);
				this.Send(this.LatestEpsCellTReselectionCdma2000);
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
			// This is the inverse of the check used by the other composers, with the same result.
			// It returns early only when an in-context latest instance holds an equal value. No
			// instance yet, one not in context, or a different value all lead to a send. The null
			// test must stay first.
			if (this.LatestEpsCellTReselectionCdma2000 != null && this.LatestEpsCellTReselectionCdma2000.InContext && this.LatestEpsCellTReselectionCdma2000.Value.CompareTo(value) == 0)				
				return;

            // Stored before Send, so the next comparison uses this value.
            this.LatestEpsCellTReselectionCdma2000 = new EpsCellTReselectionCdma2000(utcTime, this.ProviderInstanceIdentity, value);
			this.Send(this.LatestEpsCellTReselectionCdma2000);
        }

		/// <summary>
		/// Get/set the latest EpsCellTReselectionCdma2000 instance
		/// </summary>
		protected EpsCellTReselectionCdma2000 LatestEpsCellTReselectionCdma2000
		{
			get
			{
				return this.latestEpsCellTReselectionCdma2000;
			}
			// Private setter: subclasses can read the latest instance but cannot replace it.
			private set
			{
				this.latestEpsCellTReselectionCdma2000 = value;
			}
		}
	}
}
