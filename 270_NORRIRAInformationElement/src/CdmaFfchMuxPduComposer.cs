using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using IElement = NORRIRA.Domain.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Composes the <see cref="CdmaFfchMuxPdu"/> of a CDMA system.
	/// </summary>
	[ComposesInformationElement( InformationElementIdentity.CdmaFfchMuxPdu )]
	public abstract class CdmaFfchMuxPduComposer : Composer
	{
		/// <summary>
		/// Last element sent; null until the first send.
		/// </summary>
		private CdmaFfchMuxPdu _latestCdmaFfchMuxPdu;

		/// <summary>
		/// The creation method should be given the <see cref="UtcTime"/> used for the
		/// creation of a new <see cref="CdmaFfchMuxPdu"/>. The <see cref="LinkedList{IElement}"/> is the working list of information elements
		/// to be manipulated by this <see cref="CdmaFfchMuxPduComposer"/> (the latest time first).
		/// </summary>
		protected void CreateOutOfContext( UtcTime utcTime )
		{
			// Only an in-context latest is closed. A null or already out-of-context latest sends
			// nothing, so repeated calls send at most one marker.
			if ( LatestCdmaFfchMuxPdu != null && LatestCdmaFfchMuxPdu.InContext )
			{
				// The valueless element becomes the latest, so the next CreateIfChanged sends even
				// for the same channel type.
				LatestCdmaFfchMuxPdu = new CdmaFfchMuxPdu( utcTime, ProviderInstanceIdentity );
				Send( LatestCdmaFfchMuxPdu );
			}
		}

		/// <summary>
		/// The creation method should be given the <see cref="UtcTime"/> used for the
		/// creation of a new <see cref="CdmaFfchMuxPdu"/>. The <see cref="LinkedList{IElement}"/> is the working list of information elements
		/// to be manipulated by this <see cref="CdmaFfchMuxPduComposer"/> (the latest time first).
		/// </summary>
		protected void CreateIfChanged( UtcTime utcTime, ChannelType value )
		{
			// Change is decided by ChannelType.CompareTo. The null test must stay first so Value
			// is never read without a latest.
			if ( LatestCdmaFfchMuxPdu == null || !LatestCdmaFfchMuxPdu.InContext || LatestCdmaFfchMuxPdu.Value.CompareTo( value ) != 0 )
			{
				// The latest is updated before Send, so it always matches the last element sent.
				LatestCdmaFfchMuxPdu = new CdmaFfchMuxPdu( utcTime, ProviderInstanceIdentity, value );
				Send( LatestCdmaFfchMuxPdu );
			}
		}

		/// <summary>
		/// A latest <see cref="CdmaFfchMuxPdu"/> is maintained internally in the composer. Note that the
		/// value may be in-context (<see cref="IElement.InContext"/>)
		/// or out of context. The value is read only and must not be modified (e.g. by setting <see cref="IElement.InContext"/> to <see langword="false"/>).
		/// </summary>
		protected CdmaFfchMuxPdu LatestCdmaFfchMuxPdu
		{
			get { return _latestCdmaFfchMuxPdu; }
			private set { _latestCdmaFfchMuxPdu = value; }
		}

		/// <summary>
		/// Empty. Do not use.
		/// </summary>
		protected CdmaFfchMuxPduComposer()
		{
		}
	}
}
