/*
 * Publishes received PDU counts and remembers the last element sent. CreateIfChanged skips equal
 * values while that element is in context, and CreateOutOfContext sends a valueless element only
 * when the last one was in context.
 */
#region Using Directives



#endregion Using Directives

namespace NORRIRA.InformationElement
{
	#region Using Directives

using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

	#endregion Using Directives


	[ComposesInformationElement(InformationElementIdentity.TdscdmaReceivedPduNumber)]
	public abstract class TdscdmaReceivedPduNumberComposer : Composer
	{
		/// <summary>
		/// The value is sent unless the latest element is non-null, in context and equal to it.
		/// After an out-of-context element, an unchanged value is therefore sent again.
		/// </summary>
		public void CreateIfChanged(UtcTime utcTime,
			System.Int32 value
			)
		{
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestTdscdmaReceivedPduNumber) &&
				LatestTdscdmaReceivedPduNumber.Value.Equals(value))
			{
				return;
			}
			Create(utcTime, value);
		}
		protected void Create(UtcTime utcTime,
			System.Int32 value
			)
		{
			LatestTdscdmaReceivedPduNumber = new TdscdmaReceivedPduNumber( utcTime, ProviderInstanceIdentity,
				value
				);
			Send( LatestTdscdmaReceivedPduNumber );
		}

		protected void CreateOutOfContext( UtcTime utcTime )
		{
			// If no element has been sent yet, nothing is sent.
			if ( LatestTdscdmaReceivedPduNumber != null && LatestTdscdmaReceivedPduNumber.InContext )
			{
				LatestTdscdmaReceivedPduNumber = new TdscdmaReceivedPduNumber( utcTime, ProviderInstanceIdentity );

				Send( LatestTdscdmaReceivedPduNumber );
			}
		}

		/// <summary>
		/// This is set only by Create and CreateOutOfContext in this class.
		/// </summary>
		protected TdscdmaReceivedPduNumber LatestTdscdmaReceivedPduNumber { get; private set; }
	}
}
