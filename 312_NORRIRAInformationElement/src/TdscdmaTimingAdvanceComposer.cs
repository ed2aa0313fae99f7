using System;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Composer for TDSCDMA (cell) timing advance.
	/// </summary>
	[NORRIRA.Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)NORRIRA.InformationElement.TdscdmaTimingAdvanceDescriptor.ComponentId)]
	public abstract class TdscdmaTimingAdvanceComposer : NORRIRA.Refinement.Composer.Composer
	{
		#region Methods

		/// <summary>
		/// Create a new instance.
		/// </summary>
		protected void Create(UtcTime utcTime, double value)
		{
			LatestTdscdmaTimingAdvance = new TdscdmaTimingAdvance(utcTime, ProviderInstanceIdentity, value);
			Send(LatestTdscdmaTimingAdvance);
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
			if (LatestTdscdmaTimingAdvance != null)
			{
				if (LatestTdscdmaTimingAdvance.InContext)
				{
					LatestTdscdmaTimingAdvance = new TdscdmaTimingAdvance(utcTime, ProviderInstanceIdentity);
					Send(LatestTdscdmaTimingAdvance);
				}
			}
		}

		/// <summary>
		/// Create a new instance if the specified value differs from
		/// the cached value. This method takes care of sending an
		/// out of context IE if the cached value is in context
		/// and differs from the specified value.
		/// </summary>
		protected void CreateIfChanged(UtcTime utcTime, double value)
		{
			if (LatestTdscdmaTimingAdvance == null || !LatestTdscdmaTimingAdvance.InContext || LatestTdscdmaTimingAdvance.Value.CompareTo(value) != 0)
			{
				Create(utcTime, value);
			}
		}

		#endregion

		#region Internal Properties

		/// <summary>
		/// Cache for the latest created TdscdmaTimingAdvance instance.
		/// </summary>
		protected TdscdmaTimingAdvance LatestTdscdmaTimingAdvance { get; private set; }

		#endregion
	}
}
