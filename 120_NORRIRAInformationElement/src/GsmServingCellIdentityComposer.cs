using System;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
	// -- Metadata --
	[ComposesInformationElement(InformationElementIdentity.GsmServingCellIdentity)]
	public abstract class GsmServingCellIdentityComposer : Composer
	{
		private GsmServingCellIdentity latestGsmServingCellIdentity;

		/// <summary>
		/// Sends nothing before a first value, and never two out-of-context elements in a row.
		/// </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// -- Verify argument --

			// -- Main operation --

			// Create an out of context IE if there is not already an out of context IE.
			if (LatestGsmServingCellIdentity != null && LatestGsmServingCellIdentity.InContext)
			{
				// Create a new object.
				LatestGsmServingCellIdentity = new GsmServingCellIdentity(utcTime, ProviderInstanceIdentity);

				// Cause it to be sent.
				Send(LatestGsmServingCellIdentity);
			}
		}

		protected void CreateIfChanged(UtcTime utcTime, GsmCellIdentity value)
		{
			// -- Verify argument --

			// -- Main operation --

			if (LatestGsmServingCellIdentity == null || !LatestGsmServingCellIdentity.InContext || LatestGsmServingCellIdentity.Value.CompareTo(value) != 0)
			{
				// Create a new object.
				LatestGsmServingCellIdentity = new GsmServingCellIdentity(utcTime, ProviderInstanceIdentity, value);
				
				// Cause it to be sent.
				Send(LatestGsmServingCellIdentity);
			}
		}

		/// <summary>
		/// Only the two methods above replace it, each time just before sending it.
		/// </summary>
		protected GsmServingCellIdentity LatestGsmServingCellIdentity
		{
			get
			{
				// -- Verify argument --

				// -- Main operation --

				return latestGsmServingCellIdentity;
			}

			private set
			{
				// -- Verify argument --

				// -- Main operation --

				latestGsmServingCellIdentity = value;
			}
		}
	}
}
