using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Composer for TdscdmaUeTxPower.
	/// </summary>
	[NORRIRA.Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)NORRIRA.InformationElement.TdscdmaUeTxPowerDescriptor.ComponentId)]
	public abstract class TdscdmaUeTxPowerComposer : NORRIRA.Refinement.Composer.Composer
	{
		#region Methods

		/// <summary>
		/// Create a new instance.
		/// </summary>
		protected void Create(UtcTime utcTime, NORRIRA.Business.TdscdmaUeTxPower value)
		{
			LatestTdscdmaUeTxPower = new TdscdmaUeTxPower(utcTime, ProviderInstanceIdentity, value);
			Send(LatestTdscdmaUeTxPower);
		}

		/// <summary>
		/// Create a new instance and also mark 
		/// the previously sent instance as out of context.
		/// This method takes care of checking 
		/// that the previously cached instance 
		/// is in context before sending the new out
		/// of context IE.
		/// </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (LatestTdscdmaUeTxPower != null)
			{
				if (LatestTdscdmaUeTxPower.InContext)
				{
					LatestTdscdmaUeTxPower = new TdscdmaUeTxPower(utcTime, ProviderInstanceIdentity);
					Send(LatestTdscdmaUeTxPower);
				}
			}
		}

		#endregion

		#region Internal Properties

		/// <summary>
		/// Cache for the latest created IE of type TdscdmaUeTxPower.
		/// </summary>
		protected TdscdmaUeTxPower LatestTdscdmaUeTxPower { get; private set; }

		#endregion
	}
}
