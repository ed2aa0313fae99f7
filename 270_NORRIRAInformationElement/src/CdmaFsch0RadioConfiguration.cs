using System;
using System.Globalization;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
  /// <summary>Indicates radio configuration on traffic channel.</summary>
  [ComposesInformationElement(InformationElementIdentity.CdmaFsch0RadioConfiguration)]
  public abstract class CdmaFsch0RadioConfigurationComposer : Composer
  {
    /// <summary>
    /// Last instance sent, with or without a value; null until the first send. Both Create methods
    /// compare against it, so it is only replaced together with a Send.
    /// </summary>
    private CdmaFsch0RadioConfiguration m_cdmaFsch0RadioConfiguration;
    protected CdmaFsch0RadioConfiguration LatestCdmaFsch0RadioConfiguration
    {
      get { return m_cdmaFsch0RadioConfiguration; }
      private set { m_cdmaFsch0RadioConfiguration = value; }
    }

    /// <summary>
    /// Marks the element as out of context by sending an instance with no value. Nothing is sent
    /// before the first value or on repeated calls, so at most one out-of-context instance follows
    /// each value.
    /// </summary>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (LatestCdmaFsch0RadioConfiguration != null && LatestCdmaFsch0RadioConfiguration.InContext)
      {
        // Instance statically validated
        LatestCdmaFsch0RadioConfiguration = new CdmaFsch0RadioConfiguration
        (
          utcTime: utcTime,
          providerInstanceIdentity: ProviderInstanceIdentity
        );

        Send(LatestCdmaFsch0RadioConfiguration);
      }
    }

    /// <summary>
    /// Sends only when there is no previous instance, the previous one is out of context, or the
    /// value differs. Sending 3, 3, 3 emits one instance; 3, out of context, 3 emits three.
    /// </summary>
    protected void CreateIfChanged(UtcTime utcTime, byte value)
    {
      if (LatestCdmaFsch0RadioConfiguration == null ||
          LatestCdmaFsch0RadioConfiguration.InContext == false ||
          LatestCdmaFsch0RadioConfiguration.Value.CompareTo(value) != 0)
      {
        // Instance statically validated
        LatestCdmaFsch0RadioConfiguration = new CdmaFsch0RadioConfiguration
        (
          utcTime: utcTime,
          providerInstanceIdentity: ProviderInstanceIdentity,
          value: value
        );

        Send(LatestCdmaFsch0RadioConfiguration);
      }
    }
  }

  /// <summary>Indicates radio configuration on traffic channel.</summary>
  [Description(InformationElementIdentity.CdmaFsch0RadioConfiguration),
   RadioTechnology(RadioTechnology.NR), RadioTechnology(RadioTechnology.NR_FDD_FR1),
   MiscCategory(MiscCategory.CDMA),
   SinglePropertyAccessor(Domain.Refinement.PropertyAccessorType.ScalarProperty)]
  public sealed partial class CdmaFsch0RadioConfigurationDescriptor : Refinement.InformationElement.ConcreteInformationElementDescriptor<byte>
  {
    private static readonly CdmaFsch0RadioConfigurationDescriptor OneAndOnlyInstance = new CdmaFsch0RadioConfigurationDescriptor();

    public static CdmaFsch0RadioConfigurationDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    /// <summary>
    /// Adds units, using the Add method.
    /// </summary>
    /// <remarks>
    /// Each implementation must implement this method by calling the <see cref="Add"/>.
    /// </remarks>
    protected override void OnAddUnits()
    {
      Add(Unit.Native, (byte)1, (byte)9, NORRIRA.DataModel.UnitOptions.Best);
    }

    /// <summary>
    /// Prepares the unit as specified by the UnitDescriptor.
    /// </summary>
    /// <remarks>
    /// Derived classes have the opportunity to change parameters in Min and Max.
    /// </remarks>
    protected override void OnPrepareUnit(Refinement.InformationElement.UnitDescriptor<byte> unitDescriptor)
    {
      // Must stay equal to the 1 to 9 range given in OnAddUnits.
      unitDescriptor.ValueRange.Set((byte)1, (byte)9);
    }
  }

  /// <summary>Indicates radio configuration on traffic channel.</summary>
  public sealed partial class CdmaFsch0RadioConfiguration : InformationElement<CdmaFsch0RadioConfiguration, byte>
  {
    public override Int32? ToInt32(Int32 key, Unit unit)
    {
      if (IsValid())
        return Value;

      return new Int32?();
    }

    public override String ToString(Int32 key, Unit unit)
    {
      // Invariant culture keeps the text independent of the machine locale; invalid values give an
      // empty string.
      return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
    }
  }
}
