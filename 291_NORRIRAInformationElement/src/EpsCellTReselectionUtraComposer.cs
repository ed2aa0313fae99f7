using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Base class used to compose the introduced information element EpsCellTReselectionUtra (0xC01C)
	/// </summary>
	[ComposesInformationElement((InformationElementIdentity)49180)]
    public abstract class EpsCellTReselectionUtraComposer : Composer
	{
		/// <summary>
		/// The latest instance of the information element
		/// </summary>
		private EpsCellTReselectionUtra latestEpsCellTReselectionUtra;

		/// <summary>
		/// Create an 'out of context' instance
		/// </summary>
		/// <param name="utcTime">
		/// The UTC time
		/// </param>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Sends only when an in-context latest instance exists. Repeated calls after that send
			// nothing more.
			if (this.LatestEpsCellTReselectionUtra != null && this.LatestEpsCellTReselectionUtra.InContext)
			{
                // The unqualified names refer to the same members as the this-qualified ones
                // above. This instance carries no value.
                LatestEpsCellTReselectionUtra = new EpsCellTReselectionUtra(utcTime, ProviderInstanceIdentity);
				Send(LatestEpsCellTReselectionUtra);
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
			// The null check comes first so the later tests never dereference null. An unchanged
			// value is still sent when the latest instance is not in context.
			if (this.LatestEpsCellTReselectionUtra == null
				|| !this.LatestEpsCellTReselectionUtra.InContext
				|| this.LatestEpsCellTReselectionUtra.Value.CompareTo(value) != 0)
			{
                // Stored before Send, so the next call compares against this value.
                LatestEpsCellTReselectionUtra = new EpsCellTReselectionUtra(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsCellTReselectionUtra);
            }
		}

		/// <summary>
		/// Get/set the latest EpsCellTReselectionUtra instance
		/// </summary>
		protected EpsCellTReselectionUtra LatestEpsCellTReselectionUtra
		{
			get
			{
				return this.latestEpsCellTReselectionUtra;
			}
			// Private setter: subclasses can read the latest instance but cannot replace it.
			private set
			{
				this.latestEpsCellTReselectionUtra = value;
			}
		}
	}
}
