/*
 * Describes the internal GPS coverage rate as a percentage element exchanged through a nullable
 * double contract. A single shared instance rebuilds elements from incoming contracts.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.Domain.Refinement;
  using NORRIRA.Domain.Refinement.Contract;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Contract;
  using NORRIRA.Refinement.InformationElement;

  [Description(InternalGpsCoverageRatesIdentities.InternalGpsCoverageRateIdentity)]
  [SinglePropertyAccessor(PropertyAccessorType.ConstantInUnit)]
  [ContractType(typeof(InformationElementContract<double?>))]
  public sealed partial class InternalGpsCoverageRateDescriptor : PercentageDescriptorBase
  {
    /// <summary>
    /// Created once by the static constructor; Instance is the only way to reach it.
    /// </summary>
    private static readonly InternalGpsCoverageRateDescriptor OneAndOnlyInstance;

    public static InternalGpsCoverageRateDescriptor Instance => InternalGpsCoverageRateDescriptor.OneAndOnlyInstance;

    /// <summary>
    /// The cast throws InvalidCastException when the contract is not the nullable double kind named
    /// in the ContractType attribute.
    /// </summary>
    protected override InformationElement FromContract(InformationElementContract informationElementContract) =>
      new InternalGpsCoverageRate((InformationElementContract<double?>) informationElementContract);

    static InternalGpsCoverageRateDescriptor() => InternalGpsCoverageRateDescriptor.OneAndOnlyInstance =
                                                    new InternalGpsCoverageRateDescriptor();
  }
}
