using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  #region Composer

  /// <summary>
  /// Composer of <see cref="UeApplicationLayerThroughputDownlink"/>
  /// </summary>
  [ComposesInformationElement(InformationElementIdentity.UeApplicationLayerThroughputDownlink)]
  public abstract class UeApplicationLayerThroughputDownlinkComposer : Composer
  {
    /// <summary>
    /// Gets or sets the application layer throughput downlink.
    /// </summary>
    /// <value>
    /// The application layer throughput downlink.
    /// </value>
    protected UeApplicationLayerThroughputDownlink LatestApplicationThroughputDownlink { get; private set; }

    /// <summary>
    /// Creates an application layer throughput downlink value.
    /// </summary>
    /// <param name="utcTime">The UTC time.</param>
    /// <param name="value">The value.</param>
    protected void Create(UtcTime utcTime, Throughput value)
    {
      LatestApplicationThroughputDownlink = new UeApplicationLayerThroughputDownlink(utcTime, ProviderInstanceIdentity, value);
      Send(LatestApplicationThroughputDownlink);
    }

    /// <summary>
    /// Creates a data throughput value outside of a context.
    /// </summary>
    /// <param name="utcTime">The UTC time.</param>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestApplicationThroughputDownlink))
      {
        LatestApplicationThroughputDownlink = new UeApplicationLayerThroughputDownlink(utcTime, ProviderInstanceIdentity);
        Send(LatestApplicationThroughputDownlink);
      }
    }
  }

  #endregion

  #region Descriptor

  /// <summary>
  /// Description of the application layer throughput downlink.
  /// </summary>
  [RadioTechnology(RadioTechnology.Ue)]
  [Description(InformationElementIdentity.UeApplicationLayerThroughputDownlink)]
  [Group(GroupCategory.Other)]
  [SinglePropertyAccessor(PropertyAccessorType.Double)]
  [MiscCategory(MiscCategory.Quality)]
  [MeasurementCategory(MeasurementCategory.In)]
  public sealed partial class UeApplicationLayerThroughputDownlinkDescriptor : ThroughputDescriptorBase
  {
    /// <summary>
    /// Initializes the one and only instance of this class.
    /// </summary>
    static UeApplicationLayerThroughputDownlinkDescriptor()
    {
      OneAndOnlyInstance = new UeApplicationLayerThroughputDownlinkDescriptor();
    }

    /// <summary>
    /// Gets the one and only instance of this class.
    /// </summary>
    /// <value>The one and only instance of this class.</value>
    public static UeApplicationLayerThroughputDownlinkDescriptor Instance { get { return OneAndOnlyInstance; } }

    /// <summary>
    /// Called when prepare unit.
    /// </summary>
    /// <param name="unitDescriptor">The unit descriptor.</param>
    protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
    {
      var throughput = new Throughput(2500, Unit.Mbps);
      unitDescriptor.ValueRange.Set(0d, ((DataRate)throughput).ToDouble(unitDescriptor.Unit));
      base.OnPrepareUnit(unitDescriptor);
    }

    private static readonly UeApplicationLayerThroughputDownlinkDescriptor OneAndOnlyInstance;
  }

  #endregion
}
