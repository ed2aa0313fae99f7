using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using IElement = NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Composes the <see cref="CdmaFfchBitrateConfiguration"/> of a CDMA system.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.CdmaFfchBitrateConfiguration)]
	public abstract class CdmaFfchBitrateConfigurationComposer : Composer
	{
		/// <summary>
		/// Last element sent; null until the first send.
		/// </summary>
		private CdmaFfchBitrateConfiguration _latestCdmaFfchBitrateConfiguration;

		/// <summary>
		/// The creation method should be given the <see cref="UtcTime"/> used for the
		/// creation of a new <see cref="CdmaFfchBitrateConfiguration"/>. The <see cref="LinkedList{IElement}"/> is the working list of information elements
		/// to be manipulated by this <see cref="CdmaFfchBitrateConfigurationComposer"/> (the latest time first).
		/// </summary>
		protected void CreateOutOfContext( UtcTime utcTime )
		{
			// Only an in-context latest is closed. A null or already out-of-context latest sends
			// nothing, so repeated calls send at most one marker.
			if ( LatestCdmaFfchBitrateConfiguration != null && LatestCdmaFfchBitrateConfiguration.InContext )
			{
				// Making the valueless element the latest forces the next CreateIfChanged to send,
				// even if the throughput equals the one before.
				LatestCdmaFfchBitrateConfiguration = new CdmaFfchBitrateConfiguration( utcTime, ProviderInstanceIdentity );
				Send( LatestCdmaFfchBitrateConfiguration );
			}
		}

		/// <summary>
		/// The creation method should be given the <see cref="UtcTime"/> used for the
		/// creation of a new <see cref="CdmaFfchBitrateConfiguration"/>. The <see cref="LinkedList{IElement}"/> is the working list of information elements
		/// to be manipulated by this <see cref="CdmaFfchBitrateConfigurationComposer"/> (the latest time first).
		/// </summary>
		protected void CreateIfChanged( UtcTime utcTime, Throughput value )
		{
			// Change is decided by Throughput.CompareTo. A zero result with an in-context latest
			// suppresses sending. The null test must stay first so Value is never read without a
			// latest.
			if ( LatestCdmaFfchBitrateConfiguration == null || !LatestCdmaFfchBitrateConfiguration.InContext || LatestCdmaFfchBitrateConfiguration.Value.CompareTo( value ) != 0 )
			{
				// The latest is updated before Send, so it always matches the last element sent.
				LatestCdmaFfchBitrateConfiguration = new CdmaFfchBitrateConfiguration( utcTime, ProviderInstanceIdentity, value );
				Send( LatestCdmaFfchBitrateConfiguration );
			}
		}

		/// <summary>
		/// A latest <see cref="CdmaFfchBitrateConfiguration"/> is maintained internally in the composer. Note that the
		/// value may be in-context (<see cref="IElement.InContext"/>)
		/// or out of context. The value is read only and must not be modified (e.g. by setting <see cref="IElement.InContext"/> to <see langword="false"/>).
		/// </summary>
		protected CdmaFfchBitrateConfiguration LatestCdmaFfchBitrateConfiguration
		{
			get { return _latestCdmaFfchBitrateConfiguration; }
			private set { _latestCdmaFfchBitrateConfiguration = value; }
		}

		/// <summary>
		/// Empty. Do not use.
		/// </summary>
		protected CdmaFfchBitrateConfigurationComposer()
		{
		}
	}
}
