using System;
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
	/// Composes <see cref="CdmaFfchFrameSize"/> information element.
	/// </summary>
	[ComposesInformationElement( InformationElementIdentity.CdmaFfchFrameSize )]
	public abstract class CdmaFfchFrameSizeComposer : Composer
	{
		/// <summary>
		/// Last element sent; null until the first send.
		/// </summary>
		private CdmaFfchFrameSize _latestCdmaFfchFrameSize;

		/// <summary>
		/// The creation method should be given the <see cref="UtcTime"/> used for the
		/// creation of a new <see cref="CdmaFfchFrameSize"/>. The <see cref="LinkedList{IElement}"/> is the working list of information elements
		/// to be manipulated by this <see cref="CdmaFfchFrameSizeComposer"/> (the latest time first).
		/// </summary>
		protected void CreateOutOfContext( UtcTime utcTime )
		{
			// Only an in-context latest is closed. A null or already out-of-context latest sends
			// nothing, so repeated calls send at most one marker.
			if ( LatestCdmaFfchFrameSize != null && LatestCdmaFfchFrameSize.InContext )
			{
				// The valueless element becomes the latest, so the next CreateIfChanged sends even
				// for the same frame size.
				LatestCdmaFfchFrameSize = new CdmaFfchFrameSize( utcTime, ProviderInstanceIdentity );
				Send( LatestCdmaFfchFrameSize );
			}
		}

		/// <summary>
		/// The creation method should be given the <see cref="UtcTime"/> used for the
		/// creation of a new <see cref="CdmaFfchFrameSize"/>. The <see cref="LinkedList{IElement}"/> is the working list of information elements
		/// to be manipulated by this <see cref="CdmaFfchFrameSizeComposer"/> (the latest time first).
		/// </summary>
		protected void CreateIfChanged( UtcTime utcTime, FrameSizeValue value )
		{
			// Change is judged by an ordinal comparison of the StringValue texts, so values with
			// identical text count as unchanged. The null test must stay first.
			if ( LatestCdmaFfchFrameSize == null || !LatestCdmaFfchFrameSize.InContext || string.Compare( LatestCdmaFfchFrameSize.Value.StringValue(), value.StringValue(), StringComparison.Ordinal ) != 0 )
			{
				// The latest is updated before Send, so it always matches the last element sent.
				LatestCdmaFfchFrameSize = new CdmaFfchFrameSize( utcTime, ProviderInstanceIdentity, value );
				Send( LatestCdmaFfchFrameSize );
			}
		}

		/// <summary>
		/// A latest <see cref="CdmaFfchFrameSize"/> is maintained internally in the composer. Note that the
		/// value may be in-context (<see cref="IElement.InContext"/>)
		/// or out of context. The value is read only and must not be modified (e.g. by setting <see cref="IElement.InContext"/> to <see langword="false"/>).
		/// </summary>
		protected CdmaFfchFrameSize LatestCdmaFfchFrameSize
		{
			get { return _latestCdmaFfchFrameSize; }
			private set { _latestCdmaFfchFrameSize = value; }
		}

		/// <summary>
		/// Empty. Do not use.
		/// </summary>
		protected CdmaFfchFrameSizeComposer()
		{
		}
	}
}
