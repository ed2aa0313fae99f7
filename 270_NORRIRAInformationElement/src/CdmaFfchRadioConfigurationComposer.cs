using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using IElement = NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Composes the <see cref="CdmaFfchRadioConfiguration"/> of a CDMA system.
	/// </summary>
	[ComposesInformationElement( InformationElementIdentity.CdmaFfchRadioConfiguration )]
	public abstract class CdmaFfchRadioConfigurationComposer : Composer
	{
		/// <summary>
		/// Last element sent; null until the first send.
		/// </summary>
		private CdmaFfchRadioConfiguration _latestCdmaFfchRadioConfiguration;

		/// <summary>
		/// The creation method should be given the <see cref="UtcTime"/> used for the
		/// creation of a new <see cref="CdmaFfchRadioConfiguration"/>. The <see cref="LinkedList{IElement}"/> is the working list of information elements
		/// to be manipulated by this <see cref="CdmaFfchRadioConfigurationComposer"/> (the latest time first).
		/// </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Only an in-context latest is closed. If nothing was sent yet or the latest is
			// already out of context, nothing is sent, so repeated calls send at most one marker.
			if ( LatestCdmaFfchRadioConfiguration != null && LatestCdmaFfchRadioConfiguration.InContext )
			{
				// This constructor carries no value. Storing it as the latest means the next
				// CreateIfChanged sends again, even for the byte sent before.
				LatestCdmaFfchRadioConfiguration = new CdmaFfchRadioConfiguration( utcTime, ProviderInstanceIdentity );
				Send( LatestCdmaFfchRadioConfiguration );
			}
		}

		/// <summary>
		/// The creation method should be given the <see cref="UtcTime"/> used for the
		/// creation of a new <see cref="CdmaFfchRadioConfiguration"/>. The <see cref="LinkedList{IElement}"/> is the working list of information elements
		/// to be manipulated by this <see cref="CdmaFfchRadioConfigurationComposer"/> (the latest time first).
		/// </summary>
		protected void CreateIfChanged(UtcTime utcTime, byte value)
		{
			// Sends when nothing was sent yet, when the latest is out of context, or when the byte
			// differs. An equal byte with an in-context latest is dropped. The null test must come
			// first.
			if ( LatestCdmaFfchRadioConfiguration == null || !LatestCdmaFfchRadioConfiguration.InContext || LatestCdmaFfchRadioConfiguration.Value.CompareTo( value ) != 0 )
			{
				// The latest is replaced before sending, so it always matches the last element
				// sent.
				LatestCdmaFfchRadioConfiguration = new CdmaFfchRadioConfiguration( utcTime, ProviderInstanceIdentity, value );
				Send( LatestCdmaFfchRadioConfiguration );
			}
		}

		/// <summary>
		/// A latest <see cref="CdmaFfchRadioConfiguration"/> is maintained internally in the composer. Note that the
		/// value may be in-context (<see cref="IElement.InContext"/>)
		/// or out of context. The value is read only and must not be modified (e.g. by setting <see cref="IElement.InContext"/> to <see langword="false"/>).
		/// </summary>
		protected CdmaFfchRadioConfiguration LatestCdmaFfchRadioConfiguration 
		{
			get { return _latestCdmaFfchRadioConfiguration; }
			private set { _latestCdmaFfchRadioConfiguration = value; }
		}

		/// <summary>
		/// Empty. Do not use.
		/// </summary>
		protected CdmaFfchRadioConfigurationComposer()
		{
		}
	}
}
