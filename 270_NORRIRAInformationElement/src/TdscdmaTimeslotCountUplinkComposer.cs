namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.IdentityRepository;


	/// <summary>
	///   Base class for TDSCDMA Timeslot Count Uplink Composers, providing a simple way to create ICEs from log records.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.TdscdmaTimeslotCountUplink)]
	public abstract class TdscdmaTimeslotCountUplinkComposer : Composer
	{
		/// <summary>
		///   Creates new TDSCDMA Timeslot Count Uplink out-of-context.
		/// </summary>
		/// <param name="utcTime">When the timeslot count was invalidated.</param>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (LatestTdscdmaTimeslotCountUplink != null && LatestTdscdmaTimeslotCountUplink.InContext)
			{
				LatestTdscdmaTimeslotCountUplink = new TdscdmaTimeslotCountUplink(utcTime, ProviderInstanceIdentity);
				Send(LatestTdscdmaTimeslotCountUplink);
			}
		}


		/// <summary>
		///   Creates a TDSCDMA Timeslot Count Uplink if it has changed.
		/// </summary>
		/// <param name="utcTime">When the information element became valid.</param>
		/// <param name="value">The value.</param>
		protected void CreateIfChanged(UtcTime utcTime, int value)
		{
			if (LatestTdscdmaTimeslotCountUplink == null || !LatestTdscdmaTimeslotCountUplink.InContext || LatestTdscdmaTimeslotCountUplink.Value.CompareTo(value) != 0)
			{
				LatestTdscdmaTimeslotCountUplink = new TdscdmaTimeslotCountUplink(utcTime, ProviderInstanceIdentity, value);
				Send(LatestTdscdmaTimeslotCountUplink);
			}
		}


		/// <summary>
		///   The latest information element that was created, or null if none has been created yet.
		/// </summary>
		protected TdscdmaTimeslotCountUplink LatestTdscdmaTimeslotCountUplink { get; private set; }
	}
}
