namespace NORRIRA.InformationElement
{
	using System.Collections.Generic;
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.IdentityRepository;


	/// <summary>
	///   Base class for TDSCDMA HS-PDSCH RSCP Composers, providing a simple way to create
	///   TDSCDMA HS-PDSCH RSCP ICEs from log records.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.TdscdmaTimeslotHsPdschRscp)]
	public abstract class TdscdmaTimeslotHsPdschRscpComposer : Composer
	{
		/// <summary>
		///   Creates a TDSCDMA HS-PDSCH RSCP.
		/// </summary>
		/// <param name="utcTime">When the information element became valid.</param>
		/// <param name="value">The value.</param>
		protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalCodePower> value)
		{
			LatestTdscdmaTimeslotHsPdschRscp = new TdscdmaTimeslotHsPdschRscp(utcTime, ProviderInstanceIdentity, value);
			Send(LatestTdscdmaTimeslotHsPdschRscp);
		}


		/// <summary>
		///   Creates new TDSCDMA HS-PDSCH RSCP out-of-context.
		/// </summary>
		/// <param name="utcTime">When the information element was invalidated.</param>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (LatestTdscdmaTimeslotHsPdschRscp != null && LatestTdscdmaTimeslotHsPdschRscp.InContext)
			{
				LatestTdscdmaTimeslotHsPdschRscp = new TdscdmaTimeslotHsPdschRscp(utcTime, ProviderInstanceIdentity);
				Send(LatestTdscdmaTimeslotHsPdschRscp);
			}
		}


		/// <summary>
		///   The latest TDSCDMA HS-PDSCH RSCP that was created, or null if none has been created yet.
		/// </summary>
		protected TdscdmaTimeslotHsPdschRscp LatestTdscdmaTimeslotHsPdschRscp { get; private set; }
	}
}
