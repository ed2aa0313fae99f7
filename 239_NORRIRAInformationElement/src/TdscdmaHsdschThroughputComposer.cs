/*
 * Publishes throughput elements, sending one on every Create call and a valueless element only
 * when the latest one is not null and is in context.
 */
#region Using Directives



#endregion Using Directives

namespace NORRIRA.InformationElement
{
	#region Using Directives

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

	#endregion Using Directives


	[ComposesInformationElement(InformationElementIdentity.TdscdmaHsdschThroughput)]
	public abstract class TdscdmaHsdschThroughputComposer : Composer
	{
		/// <summary>
		/// Unlike the PDU count composers, this one has no change check, so equal values are sent
		/// again.
		/// </summary>
		protected void Create(UtcTime utcTime,
			Throughput value
			)
		{
			LatestTdscdmaHsdschThroughput = new TdscdmaHsdschThroughput( utcTime, ProviderInstanceIdentity,
				value
				);
			Send( LatestTdscdmaHsdschThroughput );
		}

		protected void CreateOutOfContext( UtcTime utcTime )
		{
			// The guard means repeated out-of-context calls send only while the stored element is
			// still in context.
			if ( NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext( LatestTdscdmaHsdschThroughput ) )
			{
				LatestTdscdmaHsdschThroughput = new TdscdmaHsdschThroughput( utcTime, ProviderInstanceIdentity );

				Send( LatestTdscdmaHsdschThroughput );
			}
		}

		protected TdscdmaHsdschThroughput LatestTdscdmaHsdschThroughput { get; private set; }
	}
}
