using System;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
    /// Composer for Uplink TD-SCDMA Tx Power Control.
	/// </summary>
	[NORRIRA.Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)NORRIRA.InformationElement.TdscdmaTxPowerControlUplinkDescriptor.ComponentId)]
	public abstract class TdscdmaTxPowerControlUplinkComposer : NORRIRA.Refinement.Composer.Composer
	{
		#region Methods

		/// <summary>
		/// Create a new instance.
		/// </summary>
		protected void Create(UtcTime utcTime, int value)
		{
			LatestTdscdmaTxPowerControlUplink = new TdscdmaTxPowerControlUplink(utcTime, ProviderInstanceIdentity, value);
			Send(LatestTdscdmaTxPowerControlUplink);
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
			if (LatestTdscdmaTxPowerControlUplink != null)
			{
				if (LatestTdscdmaTxPowerControlUplink.InContext)
				{
					LatestTdscdmaTxPowerControlUplink = new TdscdmaTxPowerControlUplink(utcTime, ProviderInstanceIdentity);
					Send(LatestTdscdmaTxPowerControlUplink);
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
            if (LatestTdscdmaTxPowerControlUplink == null || !LatestTdscdmaTxPowerControlUplink.InContext || LatestTdscdmaTxPowerControlUplink.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }
		#endregion
		#region Internal Properties

		/// <summary>
		/// Cache for latest created TdscdmaTxPowerControlUplink instance.
		/// </summary>
		protected TdscdmaTxPowerControlUplink LatestTdscdmaTxPowerControlUplink { get; private set; }

		#endregion
	}
}
