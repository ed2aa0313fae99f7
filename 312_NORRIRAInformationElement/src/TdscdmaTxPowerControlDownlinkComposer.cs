using System;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Composer for Downlink TDSCDMA Tx Power Control.
	/// </summary>
	[NORRIRA.Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)NORRIRA.InformationElement.TdscdmaTxPowerControlDownlinkDescriptor.ComponentId)]
	public abstract class TdscdmaTxPowerControlDownlinkComposer : NORRIRA.Refinement.Composer.Composer
	{
		#region Methods

		/// <summary>
		/// Create a new instance.
		/// </summary>
		protected void Create(UtcTime utcTime, int value)
		{
			LatestTdscdmaTxPowerControlDownlink = new TdscdmaTxPowerControlDownlink(utcTime, ProviderInstanceIdentity, value);
			Send(LatestTdscdmaTxPowerControlDownlink);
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
			if (LatestTdscdmaTxPowerControlDownlink != null)
			{
				if (LatestTdscdmaTxPowerControlDownlink.InContext)
				{
					LatestTdscdmaTxPowerControlDownlink = new TdscdmaTxPowerControlDownlink(utcTime, ProviderInstanceIdentity);
					Send(LatestTdscdmaTxPowerControlDownlink);
				}
			}
		}

		/// <summary>
		/// Create a new instance if the specified value differs from
		/// the cached value. This method takes care of sending an
		/// out of context IE if the cached value is in context
		/// and differs from the specified value.
		/// </summary>
		protected void CreateIfChanged(UtcTime utcTime, int value)
		{
			if (LatestTdscdmaTxPowerControlDownlink == null || !LatestTdscdmaTxPowerControlDownlink.InContext || LatestTdscdmaTxPowerControlDownlink.Value.CompareTo(value) != 0)
			{
				Create(utcTime, value);
			}
		}

		#endregion

		#region Internal Properties

		/// <summary>
		/// Cache for latest created TdscdmaTxPowerControlDownlink instance.
		/// </summary>
		protected TdscdmaTxPowerControlDownlink LatestTdscdmaTxPowerControlDownlink { get; private set; }

		#endregion
	}
}
