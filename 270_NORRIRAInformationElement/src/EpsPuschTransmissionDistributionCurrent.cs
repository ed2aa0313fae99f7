/*
 * Builds two information elements from one input collection of integers and sends both: a
 * block-count element that carries the collection itself, and a distribution element that carries
 * percentages computed from that same collection by ComposerUtility.CalculatePercentage. The
 * composer remembers the last element of each kind it sent. CreateOutOfContext uses those
 * remembered elements to decide whether to send a replacement built without values. The descriptor
 * is a lazily created singleton that turns serialized contracts of nullable double arrays back
 * into distribution elements.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;


namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.EpsPuschTransmissionDistributionCurrent)]
  [ComposesInformationElement(InformationElementIdentity.EpsPuschTransmissionDistributionBlockCountCurrent)]
  public abstract class EpsPuschTransmissionDistributionCurrentComposer : Composer
  {
    /// <summary>
    /// The last distribution element sent. It is written only by Create and CreateOutOfContext
    /// through the private setter, so derived composers can read it but cannot replace it.
    /// </summary>
    private EpsPuschTransmissionDistributionCurrent latestEpsPuschTransmissionDistributionCurrent;
    /// <summary>
    /// The last block-count element sent. It is kept for the same purpose as the distribution
    /// field: CreateOutOfContext checks it before sending a replacement.
    /// </summary>
    private EpsPuschTransmissionDistributionBlockCountCurrent latestEpsPuschTransmissionDistributionBlockCountCurrent;

    /// <summary>
    /// Create information elements.
    /// </summary>
    /// <param name="utcTime">Time of creation.</param>
    /// <param name="input">Input for information element availability.</param>
    protected void Create(UtcTime utcTime, EpsPuschTransmissionDistributionInput input)
    {
      ICollection<int> collection = input.Collection;
      // The percentages are derived from the same collection that the block-count element
      // receives, so both elements sent by one call describe identical input.
      IEnumerable<PercentageValue> values = ComposerUtility.CalculatePercentage(collection);

      this.LatestEpsPuschTransmissionDistributionBlockCountCurrent = new EpsPuschTransmissionDistributionBlockCountCurrent(utcTime: utcTime, providerInstanceIdentity: this.ProviderInstanceIdentity, collection: collection);
      // The block-count element is sent before the distribution element. Keep this order if
      // consumers depend on it.
      this.Send(this.LatestEpsPuschTransmissionDistributionBlockCountCurrent);

      this.LatestEpsPuschTransmissionDistributionCurrent = new EpsPuschTransmissionDistributionCurrent(utcTime: utcTime, providerInstanceIdentity: this.ProviderInstanceIdentity, values: values);
      this.Send(this.LatestEpsPuschTransmissionDistributionCurrent);
    }

    /// <summary>
    /// Create information elements Out of Context.
    /// </summary>
    /// <param name="utcTime">Time of creation.</param>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      // A replacement is sent only when the IsNotNullAndInContext check on the remembered element
      // passes. Before any Create call the field is null and nothing is sent.
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsPuschTransmissionDistributionCurrent))
      {
        // The two-argument constructor receives only time and provider identity, with no values.
        // This replacement then becomes the remembered element for the next check.
        this.LatestEpsPuschTransmissionDistributionCurrent = new EpsPuschTransmissionDistributionCurrent(utcTime, this.ProviderInstanceIdentity);
        this.Send(this.LatestEpsPuschTransmissionDistributionCurrent);
      }

      // The block-count element is checked independently, so either element may be replaced
      // without the other.
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsPuschTransmissionDistributionBlockCountCurrent))
      {
        this.LatestEpsPuschTransmissionDistributionBlockCountCurrent = new EpsPuschTransmissionDistributionBlockCountCurrent(utcTime, this.ProviderInstanceIdentity);
        this.Send(this.LatestEpsPuschTransmissionDistributionBlockCountCurrent);
      }
    }

    /// <summary>
    /// Gets or sets latest information element EPS PUSCH Transmission Distribution Current.
    /// </summary>
    protected EpsPuschTransmissionDistributionCurrent LatestEpsPuschTransmissionDistributionCurrent
    {
      get
      {
        return this.latestEpsPuschTransmissionDistributionCurrent;
      }

      // The private setter keeps all writes inside this class.
      private set
      {
        this.latestEpsPuschTransmissionDistributionCurrent = value;
      }
    }

    /// <summary>
    /// Gets or sets latest information element EPS PUSCH Transmission Distribution Block Count Current.
    /// </summary>
    protected EpsPuschTransmissionDistributionBlockCountCurrent LatestEpsPuschTransmissionDistributionBlockCountCurrent
    {
      get
      {
        return this.latestEpsPuschTransmissionDistributionBlockCountCurrent;
      }

      private set
      {
        this.latestEpsPuschTransmissionDistributionBlockCountCurrent = value;
      }
    }
  }

  /// <summary>
  /// Defines an information element that represents current EPS data for  the distribution of scheduled PUSCH transmissions for EN-DC.
  /// </summary>
  /// <seealso cref="PercentageDescriptorBase" />
  [ContractTypeAttribute(contractType: typeof(InformationElementContract<double?[]>))]
  [MeasurementCategoryAttribute(DataModel.MeasurementCategory.Current)]
  [RadioTechnologyAttribute(IdentityRepository.RadioTechnology.Lte)]
  [DescriptionAttribute(InformationElementIdentity.EpsPuschTransmissionDistributionCurrent)]
  [MultiplePropertyAccessorAttribute(PropertyAccessorType.GeneralPropertyAccess, InformationElementDimensionIdentity.LinkDirectionDimension)]
  [MiscCategoryAttribute(MiscCategory.General)]
  [GroupAttribute(GroupCategory.Default)]
  public sealed partial class EpsPuschTransmissionDistributionCurrentDescriptor : PercentageDescriptorBase
  {
    /// <summary>
    /// Assigned once by the static constructor and never reassigned.
    /// </summary>
    private static readonly EpsPuschTransmissionDistributionCurrentDescriptor OneAndOnlyInstance;

    public static EpsPuschTransmissionDistributionCurrentDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    /// <summary>
    /// Create an information element from a serialized contract.
    /// </summary>
    /// <param name="contract">Information element contract.</param>
    /// <returns>Information element.</returns>
    protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
    {
      // The cast throws InvalidCastException when the contract is not an
      // InformationElementContract of nullable double arrays, which is the type declared by the
      // ContractType attribute on this class.
      return new EpsPuschTransmissionDistributionCurrent((InformationElementContract<double?[]>)contract);
    }

    /// <summary>
    /// The runtime runs this before Instance is first read, so Instance never returns null.
    /// </summary>
    static EpsPuschTransmissionDistributionCurrentDescriptor()
    {
      OneAndOnlyInstance = new EpsPuschTransmissionDistributionCurrentDescriptor();
    }
  }
}
