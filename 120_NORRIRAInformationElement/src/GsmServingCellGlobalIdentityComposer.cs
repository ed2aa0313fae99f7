using System;
using System.Linq;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
	// -- Metadata --
	/// <summary>
	/// Information describing the current GSM serving cell's global identity.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.GsmServingCellGlobalIdentity)]
	public abstract class GsmServingCellGlobalIdentityComposer : Composer
	{
		/// <summary>
		/// Last element sent. Null until the first one is sent, and used to suppress repeats.
		/// </summary>
		private GsmServingCellGlobalIdentity latestGsmServingCellGlobalIdentity;

		/// <summary>
		/// Sends nothing before a first value, and never two out-of-context elements in a row.
		/// </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// -- Verify argument --

			// -- Main operation --
			
			// Create an out of context IE if there is not already an out of context IE.
			if (LatestGsmServingCellGlobalIdentity != null && LatestGsmServingCellGlobalIdentity.InContext)
			{
				// Create a new object.
				LatestGsmServingCellGlobalIdentity = new GsmServingCellGlobalIdentity(utcTime, ProviderInstanceIdentity);
				
				// Cause it to be sent.
				Send(LatestGsmServingCellGlobalIdentity);
			}
		}

		/// <summary>
		/// Sends when there is no latest, when the latest is out of context, or when CompareTo
		/// finds a different value. An equal value in context sends nothing, so the latest keeps
		/// its earlier time.
		/// </summary>
		protected void CreateIfChanged(UtcTime utcTime, GsmCellGlobalIdentity value)
		{
			// -- Verify argument --

			// -- Main operation --

			// No latest?
			if (LatestGsmServingCellGlobalIdentity == null || !LatestGsmServingCellGlobalIdentity.InContext)
			{
				// Create a new object.
				LatestGsmServingCellGlobalIdentity = new GsmServingCellGlobalIdentity(utcTime, ProviderInstanceIdentity, value);

				// Cause it to be sent.
				Send(LatestGsmServingCellGlobalIdentity);
			}
			else if (LatestGsmServingCellGlobalIdentity.Value.CompareTo(value) != 0)
			{
				// Create a new object.
				LatestGsmServingCellGlobalIdentity = new GsmServingCellGlobalIdentity(utcTime, ProviderInstanceIdentity, value);

				// Cause it to be sent.
				Send(LatestGsmServingCellGlobalIdentity);
			}
		}

		/// <summary>
		/// The setter is private, so only the two methods above replace it, each time just before
		/// sending it.
		/// </summary>
		protected GsmServingCellGlobalIdentity LatestGsmServingCellGlobalIdentity
		{
			get
			{
				// -- Verify argument --

				// -- Main operation --

				return latestGsmServingCellGlobalIdentity;
			}

			private set
			{
				// -- Verify argument --

				// -- Main operation --

				latestGsmServingCellGlobalIdentity = value;
			}
		}
	}

	// -- Model --
	// -- Metadata --
    [ContractType(typeof(InformationElementContract<Int16?, Int16?, int?, int?>))]
	[Description(InformationElementIdentity.GsmServingCellGlobalIdentity)]
	[SinglePropertyAccessor(PropertyAccessorType.Single)]
	[RadioTechnology(RadioTechnology.Gsm)]
	[MiscCategory(MiscCategory.Network)]
    public sealed partial class GsmServingCellGlobalIdentityDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly GsmServingCellGlobalIdentityDescriptor OneAndOnlyInstance = new GsmServingCellGlobalIdentityDescriptor();
        public static GsmServingCellGlobalIdentityDescriptor Instance { get { return OneAndOnlyInstance; } }

		// Implement abstract methods.
		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
		{
		    // The cast throws unless the contract has the type named in the ContractType
		    // attribute.
		    return new GsmServingCellGlobalIdentity((InformationElementContract<Int16?, Int16?, int?, int?>)informationElementContract);
		}
    }
 }
