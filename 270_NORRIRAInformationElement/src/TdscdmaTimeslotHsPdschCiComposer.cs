namespace NORRIRA.InformationElement
{
	using System.Collections.Generic;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.IdentityRepository;


	/// <summary>
	///   Base class for TDSCDMA HS-PDSCH CI Composers, providing a simple way to create
	///   TDSCDMA HS-PDSCH CI ICEs from log records.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.TdscdmaTimeslotHsPdschCi)]
	public abstract class TdscdmaTimeslotHsPdschCiComposer : Composer
	{
		/// <summary>
		///   Creates a TDSCDMA HS-PDSCH CI.
		/// </summary>
		/// <param name="utcTime">When the information element became valid.</param>
		/// <param name="value">The value.</param>
		protected void Create(UtcTime utcTime, IEnumerable<int> value)
		{
			LatestTdscdmaTimeslotHsPdschCi = new TdscdmaTimeslotHsPdschCi(utcTime, ProviderInstanceIdentity, value);
			Send(LatestTdscdmaTimeslotHsPdschCi);
		}


		/// <summary>
		///   Creates new TDSCDMA HS-PDSCH CI out-of-context.
		/// </summary>
		/// <param name="utcTime">When the information element was invalidated.</param>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (LatestTdscdmaTimeslotHsPdschCi != null && LatestTdscdmaTimeslotHsPdschCi.InContext)
			{
				LatestTdscdmaTimeslotHsPdschCi = new TdscdmaTimeslotHsPdschCi(utcTime, ProviderInstanceIdentity);
				Send(LatestTdscdmaTimeslotHsPdschCi);
			}
		}


		/// <summary>
		///   The latest TDSCDMA HS-PDSCH CI that was created, or null if none has been created yet.
		/// </summary>
		protected TdscdmaTimeslotHsPdschCi LatestTdscdmaTimeslotHsPdschCi { get; private set; }
	}
}
