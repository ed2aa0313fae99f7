/*
 * One shared descriptor for WifiScanState events, tagged for Wi-Fi. It declares EventContract<int>
 * as its contract type, matching the integer that WifiScanState.ToContract produces.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[ContractType(typeof(EventContract<int>))]
	[Description(InformationElementIdentity.WifiScanStateIdentity)]
	[RadioTechnology(RadioTechnology.Wifi)]
	[MiscCategory(MiscCategory.Miscellaneous)]
	[Group(GroupCategory.Group00)]
	[SinglePropertyAccessor(PropertyAccessorType.Readable)]
	public sealed partial class WifiScanStateDescriptor : EventDescriptor<int>
	{
		static readonly WifiScanStateDescriptor OneAndOnlyInstance = new WifiScanStateDescriptor();
		public static WifiScanStateDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		/// <summary>
		/// Rebuilds the event from its contract. A contract of any other type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
		{
			return new WifiScanState((EventContract<int>) contract);
		}
	}
}
