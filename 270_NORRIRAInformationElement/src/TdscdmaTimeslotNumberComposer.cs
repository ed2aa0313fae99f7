namespace NORRIRA.InformationElement
{
	using System.Collections.Generic;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility;
	using NORRIRA.IdentityRepository;


	/// <summary>
	///   Base class for TDSCDMA Timeslot Number Composers, providing a simple way to create
	///   TDSCDMA Timeslot Number ICEs from log records.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.TdscdmaTimeslotNumber)]
	public abstract class TdscdmaTimeslotNumberComposer : Composer
	{
		/// <summary>
		///   Creates new TDSCDMA Timeslot Number out-of-context.
		/// </summary>
		/// <param name="utcTime">When the information element was invalidated.</param>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (LatestTdscdmaTimeslotNumber != null && LatestTdscdmaTimeslotNumber.InContext)
			{
				LatestTdscdmaTimeslotNumber = new TdscdmaTimeslotNumber(utcTime, ProviderInstanceIdentity);
				Send(LatestTdscdmaTimeslotNumber);
			}
		}


		/// <summary>
		///   Creates new TDSCDMA Timeslot Number if it has changed.
		/// </summary>
		/// <param name="utcTime">When the new information element became valid.</param>
		/// <param name="value">The new value.</param>
		protected void CreateIfChanged(UtcTime utcTime, IReadOnlyCollection<int> value)
		{
			if (LatestTdscdmaTimeslotNumber == null || !LatestTdscdmaTimeslotNumber.InContext || ListComparer.CompareEnumerables(LatestTdscdmaTimeslotNumber.Value, value) != 0)
			{
				LatestTdscdmaTimeslotNumber = new TdscdmaTimeslotNumber(utcTime, ProviderInstanceIdentity, value);
				Send(LatestTdscdmaTimeslotNumber);
			}
		}


		/// <summary>
		///   The latest TDSCDMA Timeslot Number that was created, or null if none has been created yet.
		/// </summary>
		protected TdscdmaTimeslotNumber LatestTdscdmaTimeslotNumber { get; private set; }
	}
}
