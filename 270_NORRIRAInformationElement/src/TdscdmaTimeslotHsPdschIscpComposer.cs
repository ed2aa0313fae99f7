namespace NORRIRA.InformationElement
{
	using System.Collections.Generic;
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.IdentityRepository;


	/// <summary>
	///   Base class for TDSCDMA HS-PDSCH ISCP Composers, providing a simple way to create
	///   TDSCDMA HS-PDSCH ISCP ICEs from log records.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.TdscdmaTimeslotHsPdschIscp)]
	public abstract class TdscdmaTimeslotHsPdschIscpComposer : Composer
	{
		/// <summary>
		///   Creates a TDSCDMA HS-PDSCH ISCP.
		/// </summary>
		/// <param name="utcTime">When the information element became valid.</param>
		/// <param name="value">The value.</param>
		protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalCodePower> value)
		{
			LatestTdscdmaTimeslotHsPdschIscp = new TdscdmaTimeslotHsPdschIscp(utcTime, ProviderInstanceIdentity, value);
			Send(LatestTdscdmaTimeslotHsPdschIscp);
		}


		/// <summary>
		///   Creates new TDSCDMA HS-PDSCH ISCP out-of-context.
		/// </summary>
		/// <param name="utcTime">When the information element was invalidated.</param>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (LatestTdscdmaTimeslotHsPdschIscp != null && LatestTdscdmaTimeslotHsPdschIscp.InContext)
			{
				LatestTdscdmaTimeslotHsPdschIscp = new TdscdmaTimeslotHsPdschIscp(utcTime, ProviderInstanceIdentity);
				Send(LatestTdscdmaTimeslotHsPdschIscp);
			}
		}


		/// <summary>
		///   The latest TDSCDMA HS-PDSCH ISCP that was created, or null if none has been created yet.
		/// </summary>
		protected TdscdmaTimeslotHsPdschIscp LatestTdscdmaTimeslotHsPdschIscp { get; private set; }
	}
}
