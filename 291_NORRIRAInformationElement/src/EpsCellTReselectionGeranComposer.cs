using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Base class used to compose the introduced information element EpsCellTReselectionGeran (0xC01E)
	/// </summary>
	[ComposesInformationElement((InformationElementIdentity)49182)]
    public abstract class EpsCellTReselectionGeranComposer : Composer
	{
		/// <summary>
		/// The latest instance of the information element
		/// </summary>
		private EpsCellTReselectionGeran latestEpsCellTReselectionGeran;

		/// <summary>
		/// Create an 'out of context' instance
		/// </summary>
		/// <param name="utcTime">
		/// The UTC time
		/// </param>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Only an in-context latest instance triggers a send. With no instance, or one already
			// out of context, the call does nothing.
			if (this.LatestEpsCellTReselectionGeran != null && this.LatestEpsCellTReselectionGeran.InContext)
			{
				// The instance has no value. Because it is not in context, the next
				// CreateIfChanged always sends.
				this.LatestEpsCellTReselectionGeran = new EpsCellTReselectionGeran(utcTime, this.ProviderInstanceIdentity);
				this.Send(this.LatestEpsCellTReselectionGeran);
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
			// Null is tested first because the next two tests dereference the latest instance. An
			// equal value is sent again only after an out-of-context instance.
			if (this.LatestEpsCellTReselectionGeran == null
				|| !this.LatestEpsCellTReselectionGeran.InContext
				|| this.LatestEpsCellTReselectionGeran.Value.CompareTo(value) != 0)
			{
				// Stored before sending, so it becomes the basis for the next change test.
				this.LatestEpsCellTReselectionGeran = new EpsCellTReselectionGeran(utcTime, this.ProviderInstanceIdentity, value);
				this.Send(this.LatestEpsCellTReselectionGeran);
			}
		}

		/// <summary>
		/// Get/set the latest EpsCellTReselectionGeran instance
		/// </summary>
		protected EpsCellTReselectionGeran LatestEpsCellTReselectionGeran
		{
			get
			{
				return this.latestEpsCellTReselectionGeran;
			}
			// Only this class can set the latest instance. Derived composers read it.
			private set
			{
				this.latestEpsCellTReselectionGeran = value;
			}
		}
	}
}
