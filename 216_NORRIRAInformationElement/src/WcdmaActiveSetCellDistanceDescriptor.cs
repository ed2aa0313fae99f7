namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.InformationElement.DescriptorBaseClasses;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using static NORRIRA.Domain.Refinement.MiscCategory;
    using static NORRIRA.IdentityRepository.InformationElementIdentity;
    using static NORRIRA.IdentityRepository.RadioTechnology;
    using static NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Wcdma active set cell distance descriptor.
    /// </summary>
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Wcdma)]
    [Description(WcdmaActiveSetCellDistanceProduced)]
    [MultiplePropertyAccessor(PropertyAccessorType.Distance, WcdmaActiveSet)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [MiscCategory(NonLocation)]
    public sealed partial class WcdmaActiveSetCellDistanceDescriptor : DistanceDescriptorBase
    {
      /// <summary>
      /// One and only instance of the WcdmaActiveSetCellDistance descriptor.
      /// </summary>
      private static readonly WcdmaActiveSetCellDistanceDescriptor OneAndOnlyInstance = new WcdmaActiveSetCellDistanceDescriptor();

      /// <summary>
      /// Gets the one and only instance of WcdmaActiveSetCellDistance descriptor.
      /// </summary>
      public static WcdmaActiveSetCellDistanceDescriptor Instance
      {
        // Returns the shared instance built once at type initialization.
        get
        {
          return OneAndOnlyInstance;
        }
      }

      /// <summary>
      /// Creates an instance of the information element from its contract.
      /// </summary>
      /// <param name="contract">The information element contract.</param>
      /// <returns>An instance of the information element.</returns>
      protected override InformationElement FromContract(InformationElementContract contract)
      {
          // The cast requires the contract to be InformationElementContract<double?[]>, as the
          // ContractType attribute declares; any other contract type throws InvalidCastException.
          // The nullable entries let one active-set cell lack a distance.
          return new WcdmaActiveSetCellDistance((InformationElementContract<double?[]>)contract);
      }
    }
}
