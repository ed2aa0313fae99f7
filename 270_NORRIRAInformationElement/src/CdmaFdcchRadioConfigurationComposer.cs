using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using IElement = NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Composes the <see cref="CdmaFdcchRadioConfiguration"/> of a CDMA system.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.CdmaFdcchRadioConfiguration)]
	public abstract class CdmaFdcchRadioConfigurationComposer : Composer
	{
		/// <summary>
		/// Holds the last element sent; it stays null until the first send.
		/// </summary>
		private CdmaFdcchRadioConfiguration _latestCdmaFdcchRadioConfiguration;
		/// <summary>
		/// The creation method should be given the <see cref="UtcTime"/> used for 
		/// the creation of a new <see cref="CdmaFdcchRadioConfiguration"/>. The <see cref="LinkedList{IElement}"/> is the working list of information elements
		/// to be manipulated by this <see cref="CdmaFdcchRadioConfigurationComposer"/> (the latest time first).
		/// </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Only an in-context latest element is closed. If nothing was sent yet or the latest
			// is already out of context, nothing is sent, so repeated calls send at most one
			// marker.
			if ( LatestCdmaFdcchRadioConfiguration != null && LatestCdmaFdcchRadioConfiguration.InContext )
			{
				// This constructor carries no value. Storing it as the latest means the next
				// CreateIfChanged sends again, even for the byte sent before.
				LatestCdmaFdcchRadioConfiguration = new CdmaFdcchRadioConfiguration( utcTime, ProviderInstanceIdentity );
				Send(LatestCdmaFdcchRadioConfiguration);
			}
		}

		/// <summary>
		/// The creation method should be given the <see cref="UtcTime"/> used for
		/// creation of a new <see cref="CdmaFdcchRadioConfiguration"/>. The <see cref="LinkedList{IElement}"/> is the working list of information elements
		/// to be manipulated by this <see cref="CdmaFdcchRadioConfigurationComposer"/> (the latest time first).
		/// </summary>
		protected void CreateIfChanged(UtcTime utcTime, byte value)
		{
			// Sends when nothing was sent yet, when the latest is out of context, or when the byte
			// differs. An equal byte with an in-context latest is dropped. The null test must come
			// first so Value is never read without a latest.
			if ( LatestCdmaFdcchRadioConfiguration == null || !LatestCdmaFdcchRadioConfiguration.InContext || LatestCdmaFdcchRadioConfiguration.Value.CompareTo(value) != 0 )
			{
				// The latest is replaced before sending, so it always matches the last element
				// sent.
				LatestCdmaFdcchRadioConfiguration = new CdmaFdcchRadioConfiguration( utcTime, ProviderInstanceIdentity, value );
				Send(LatestCdmaFdcchRadioConfiguration);
			}
		}

		/// <summary>
		/// A latest <see cref="CdmaFdcchRadioConfiguration"/> is maintained internally in the composer. Note that the
		/// value may be in-context (<see cref="IElement.InContext"/>)
		/// or out of context. The value is read only and must not be modified (e.g. by setting <see cref="IElement.InContext"/> to <c>False</c>.
		/// </summary>
		protected CdmaFdcchRadioConfiguration LatestCdmaFdcchRadioConfiguration
		{
			get { return _latestCdmaFdcchRadioConfiguration; }
			private set { _latestCdmaFdcchRadioConfiguration = value; }
		}

		/// <summary>
		/// Empty. Do not use.
		/// </summary>
		protected CdmaFdcchRadioConfigurationComposer()
		{
		}
	}
}
