/*
 * Describes the WcdmaRachMaxPreambles information element. It exposes one shared descriptor and
 * turns byte-typed contracts back into elements. The 0 to 64 unit range and the WCDMA serving-cell
 * classification come from WcdmaRachPreamblesDescriptorBase.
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
	/// Describes and instantiates the <see cref="WcdmaRachMaxPreambles"/> information element.
	/// </summary>
	[ContractType(typeof(InformationElementContract<byte>))]
	[Description(IdentityRepository.InformationElementIdentity.WcdmaRachMaxPreambles)]
	public sealed partial class WcdmaRachMaxPreamblesDescriptor : WcdmaRachPreamblesDescriptorBase
	{
		/// <summary>
		/// This is created once, when the type is initialized, and Instance returns this same
		/// object on every call.
		/// </summary>
		static readonly WcdmaRachMaxPreamblesDescriptor OneAndOnlyInstance = new WcdmaRachMaxPreamblesDescriptor();
		public static WcdmaRachMaxPreamblesDescriptor Instance { get { return OneAndOnlyInstance; } }

		/// <summary>
		/// The cast relies on the payload being byte, as declared by ContractType and produced by
		/// WcdmaRachMaxPreambles.ToContract; any other contract throws InvalidCastException.
		/// </summary>
		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
		{
			return new WcdmaRachMaxPreambles((InformationElementContract<byte>)informationElementContract);
		}
	}
}
