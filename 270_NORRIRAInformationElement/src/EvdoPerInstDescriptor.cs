/*
 * Describes the instantaneous packet error rate element, whose contract is an array of nullable
 * doubles read through a binary multiple-property accessor with the Bits16To31 dimension. It
 * rebuilds the concrete EvdoPERInst element from such a contract, and percentage handling comes
 * from PercentageDescriptorBase.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

    [ContractType(typeof(InformationElementContract<double?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.Binary, InformationElementDimensionIdentity.Bits16To31 )]
    [MiscCategory(MiscCategory.Evdo)]
    [RadioTechnology(RadioTechnology.Evdo)]
	[Description(InformationElementIdentity.PacketErrorRateInstantaneous)]
	public sealed partial class EvdoPERInstDescriptor : PercentageDescriptorBase
	{
		static readonly EvdoPERInstDescriptor OnlyInstance = new EvdoPERInstDescriptor();

		/// <summary>
		/// Gets the one instance of this descriptor for the
		/// <see cref="EvdoPERInstComposer"/>.
		/// </summary>
		/// <value>The only instance.</value>
		public static EvdoPERInstDescriptor Instance
		{
			get
			{
				return OnlyInstance;
			}
		}

		protected override InformationElement FromContract(InformationElementContract contract)
		{

			// The explicit cast throws InvalidCastException for any contract that does not carry
			// double?[].
			return new EvdoPERInst((InformationElementContract<double?[]>)contract);
		}
	}
}
