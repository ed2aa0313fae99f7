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
	/// Composes the <see cref="CdmaFfchFrameLength"/> of a CDMA system.
	/// </summary>
	[ComposesInformationElement( InformationElementIdentity.CdmaFfchFrameLength )]
	public abstract class CdmaFfchFrameLengthComposer : Composer
	{
		/// <summary>
		/// Last element sent; null until the first send.
		/// </summary>
		private CdmaFfchFrameLength _latestCdmaFfchFrameLength;

		/// <summary>
		/// The creation method should be given the <see cref="UtcTime"/> used for the
		/// creation of a new <see cref="CdmaFfchFrameLength"/>. The <see cref="LinkedList{IElement}"/> is the working list of information elements
		/// to be manipulated by this <see cref="CdmaFfchFrameLengthComposer"/> (the latest time first).
		/// </summary>
		protected void CreateOutOfContext( UtcTime utcTime )
		{
			// Only an in-context latest is closed. A null or already out-of-context latest sends
			// nothing, so repeated calls send at most one marker.
			if ( LatestCdmaFfchFrameLength != null && LatestCdmaFfchFrameLength.InContext )
			{
				// The valueless element becomes the latest, so the next CreateIfChanged sends even
				// for an unchanged size.
				LatestCdmaFfchFrameLength = new CdmaFfchFrameLength( utcTime, ProviderInstanceIdentity );
				Send( LatestCdmaFfchFrameLength );
			}
		}

		/// <summary>
		/// The creation method should be given the <see cref="UtcTime"/> used for the
		/// creation of a new <see cref="CdmaFfchFrameLength"/>. The <see cref="LinkedList{IElement}"/> is the working list of information elements
		/// to be manipulated by this <see cref="CdmaFfchFrameLengthComposer"/> (the latest time first).
		/// </summary>
		protected void CreateIfChanged( UtcTime utcTime, DataSize value )
		{
			// Change is decided by DataSize.CompareTo. The null test must stay first so Value is
			// never read without a latest.
			if ( LatestCdmaFfchFrameLength == null || !LatestCdmaFfchFrameLength.InContext || LatestCdmaFfchFrameLength.Value.CompareTo( value ) != 0 )
			{
				// The latest is updated before Send, so it always matches the last element sent.
				LatestCdmaFfchFrameLength = new CdmaFfchFrameLength( utcTime, ProviderInstanceIdentity, value );
				Send( LatestCdmaFfchFrameLength );
			}
		}

		/// <summary>
		/// A latest <see cref="CdmaFfchFrameLength"/> is maintained internally in the composer. Note that the
		/// value may be in-context (<see cref="IElement.InContext"/>)
		/// or out of context. The value is read only and must not be modified (e.g. by setting <see cref="IElement.InContext"/> to <see langword="false"/>).
		/// </summary>
		protected CdmaFfchFrameLength LatestCdmaFfchFrameLength
		{
			get { return _latestCdmaFfchFrameLength; }
			private set { _latestCdmaFfchFrameLength = value; }
		}

		/// <summary>
		/// Empty. Do not use.
		/// </summary>
		protected CdmaFfchFrameLengthComposer()
		{
		}
	}
}
