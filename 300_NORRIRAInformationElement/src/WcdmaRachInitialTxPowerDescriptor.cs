/*
 * Describes the WcdmaRachInitialTxPower information element. It offers one shared descriptor and
 * rebuilds elements from contracts whose short payload type is declared by the ContractType
 * attribute. Unit handling comes from WcdmaRachTxPowerDescriptorBase.
 */
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement;



namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Describes and instantiates the <see cref="WcdmaRachInitialTxPower"/> information element.
	/// </summary>
	[ContractType(typeof(InformationElementContract<short>))]
	[Description(IdentityRepository.InformationElementIdentity.WcdmaRachInitialTxPower)]
	public sealed partial class WcdmaRachInitialTxPowerDescriptor : WcdmaRachTxPowerDescriptorBase
	{
		/// <summary>
		/// This is built once, at type initialization; Instance always hands back this same object.
		/// </summary>
		static readonly WcdmaRachInitialTxPowerDescriptor OneAndOnlyInstance = new WcdmaRachInitialTxPowerDescriptor();
		public static WcdmaRachInitialTxPowerDescriptor Instance { get { return OneAndOnlyInstance; } }

		/// <summary>
		/// The cast assumes the payload is short, as the ContractType attribute and
		/// WcdmaRachInitialTxPower.ToContract both state; any other contract throws
		/// InvalidCastException.
		/// </summary>
		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
		{
			return new WcdmaRachInitialTxPower((InformationElementContract<short>)informationElementContract);
		}
	}
}
