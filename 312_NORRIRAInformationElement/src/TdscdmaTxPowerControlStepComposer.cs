using System;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
    /// Composer for Tdscdma Tx Power Control Step.
	/// </summary>
	[NORRIRA.Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)NORRIRA.InformationElement.TdscdmaTxPowerControlStepDescriptor.ComponentId)]
	public abstract class TdscdmaTxPowerControlStepComposer : NORRIRA.Refinement.Composer.Composer
	{
		#region Methods

		/// <summary>
		/// Create a new instance.
		/// </summary>
		protected void Create(UtcTime utcTime, int value)
		{
			LatestTdscdmaTxPowerControlStep = new TdscdmaTxPowerControlStep(
                                                   utcTime,
                                                   ProviderInstanceIdentity,
                                                   value);
			Send(LatestTdscdmaTxPowerControlStep);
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
            if ((LatestTdscdmaTxPowerControlStep != null) && LatestTdscdmaTxPowerControlStep.InContext)
			{
				LatestTdscdmaTxPowerControlStep = new TdscdmaTxPowerControlStep(
															 utcTime, 
															 ProviderInstanceIdentity);
				Send(LatestTdscdmaTxPowerControlStep);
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
			if (LatestTdscdmaTxPowerControlStep == null || !LatestTdscdmaTxPowerControlStep.InContext || LatestTdscdmaTxPowerControlStep.Value.CompareTo(value) != 0)
			{
				Create(utcTime, value);
			}
		}

		#endregion

		#region Internal Properties

		/// <summary>
        /// Cache for LatestTdscdmaTxPowerControlStep instance.
		/// </summary>
		protected TdscdmaTxPowerControlStep LatestTdscdmaTxPowerControlStep { get; private set; }

		#endregion
	}
}
