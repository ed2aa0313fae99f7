/*
 * Describes the Wi-Fi SSID information element through one shared descriptor, whose attributes tie
 * it to a string-array contract and the Wifi radio technology. The static constructor builds the
 * single instance that Instance returns, and FromContract turns a received contract into a
 * WifiSsid value.
 */
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	[NORRIRA.Refinement.InformationElement.MiscCategory(MiscCategory.IE_WIFI_MISC_CATEGORY)]
	[NORRIRA.Refinement.InformationElement.MultiplePropertyAccessor(NORRIRA.Domain.Refinement.PropertyAccessorType.Value, InformationElementDimensionIdentity.Name)]
	[NORRIRA.Domain.Refinement.Description(InformationElementIdentity.WifiSsid)]
	[NORRIRA.Refinement.Contract.ContractType(typeof(InformationElementContract<string[]>))]
	[NORRIRA.DataModel.RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Wifi)]
	public sealed partial class WifiSsidDescriptor : ConcreteInformationElementDescriptor<NORRIRA.Refinement.InformationElement.NotApplicable>
	{
		/// <summary>
		/// Runs before Instance is first read, so Instance never returns an unset field.
		/// </summary>
		static WifiSsidDescriptor()
		{
			OneAndOnlyInstance = new WifiSsidDescriptor();
		}
		
		/// <summary>
		/// Gets the only instance of this kind of descriptor.
		/// </summary>
		public static WifiSsidDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
		{
			// The cast through object throws InvalidCastException for a contract not built over
			// string arrays.
			return new WifiSsid((InformationElementContract<string[]>)(object)contract);
		}

		#region Attributes
		private static readonly WifiSsidDescriptor OneAndOnlyInstance;
		#endregion
	}
}
