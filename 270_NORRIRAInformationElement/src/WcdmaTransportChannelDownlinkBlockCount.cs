/*
 * Holds a per-transport-block list of Int16 counts and validates and formats one element at a time
 * by key. The same file carries the type's composer and descriptor. A composer subclass calls
 * Create or CreateOutOfContext, and each element built is stored as the latest and passed to Send.
 * The shared descriptor rebuilds elements from Int16-array contracts and registers a Count unit
 * whose 0 to 4095 range matches the element check.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  public sealed partial class WcdmaTransportChannelDownlinkBlockCount :
    InformationElement<WcdmaTransportChannelDownlinkBlockCount, ReadOnlyCollection<System.Int16>>
  {
    #region Public Overrides

    /// <summary>
    /// A key passes only if the base check passes, the converted key indexes an existing element,
    /// and that element lies in 0 to 4095. With three elements, a converted key of 3 fails, as do
    /// stored values -1 or 4096.
    /// </summary>
    public override Boolean IsKeyValid(Int32 key)
    {
      if (!base.IsKeyValid(key))
      {
        return false;
      }

      // The range test runs first so the && short-circuit never reaches the indexer with a bad
      // index, which would throw instead of returning false.
      return this.IsKeyInRange(this.ConvertKey(key)) && WcdmaTransportChannelDownlinkBlockCount.IsElementValid(
        base.Value[this.ConvertKey(key)]);
    }

    /// <summary>
    /// A rejected key or unit gives null rather than an exception. A valid Int16 widens to Int32
    /// unchanged.
    /// </summary>
    public override Nullable<Int32> ToInt32(Int32 key, Unit unit)
    {
      if (this.IsValid(key, unit))
        return base.Value[this.ConvertKey(key)];

      return null;
    }

    /// <summary>
    /// A rejected key or unit gives an empty string, never null.
    /// </summary>
    public override String ToString(Int32 key, Unit unit)
    {
      if (!this.IsValid(key, unit))
      {
        return String.Empty;
      }

      return base.Value[this.ConvertKey(key)].ToString(CultureInfo.InvariantCulture);
    }

    #endregion Public Overrides

    #region Protected Overrides

    protected override InformationElementContract ToContract()
    {
      // The lambda copies the values into a fresh Int16 array each time it runs, matching the
      // Int16[] contract that FromContract casts back.
      return new InformationElementContract<Int16[]>(this, () => base.Value.ToArray());
    }

    #endregion Protected Overrides

    #region Private Methods

    private Boolean IsKeyInRange(Int32 key)
    {
      return key >= 0 && key < base.Value.Count;
    }

    private static Boolean IsElementValid(Int16 value)
    {
      return value >= 0 && value <= 4095;
    }

    #endregion Private Methods
  }

  [ComposesInformationElement(InformationElementIdentity.WcdmaTransportChannelDownlinkBlockCount)]
  public abstract class WcdmaTransportChannelDownlinkBlockCountComposer : Composer
  {
    #region Fields

    /// <summary>
    /// The latest element built and sent, which CreateOutOfContext inspects before deciding whether
    /// to send.
    /// </summary>
    private WcdmaTransportChannelDownlinkBlockCount latestWcdmaTransportChannelDownlinkBlockCount;

    #endregion Fields

    #region Composition Method Section

    /// <summary>
    /// The element is stored before Send, so a later CreateOutOfContext call judges this element.
    /// </summary>
    protected void Create(UtcTime utcTime, IEnumerable<Int16> value)
    {
      this.LatestWcdmaTransportChannelDownlinkBlockCount =
        new WcdmaTransportChannelDownlinkBlockCount(utcTime, this.ProviderInstanceIdentity, value);
      this.Send(this.LatestWcdmaTransportChannelDownlinkBlockCount);
    }

    /// <summary>
    /// Builds and sends a value-less element only when the check on the latest element passes;
    /// otherwise nothing is stored or sent.
    /// </summary>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaTransportChannelDownlinkBlockCount))
      {
        this.LatestWcdmaTransportChannelDownlinkBlockCount =
          new WcdmaTransportChannelDownlinkBlockCount(utcTime, this.ProviderInstanceIdentity);
        this.Send(this.LatestWcdmaTransportChannelDownlinkBlockCount);
      }
    }

    #endregion Composition Method Section

    #region Properties

    protected WcdmaTransportChannelDownlinkBlockCount LatestWcdmaTransportChannelDownlinkBlockCount
    {
      get
      {
        return this.latestWcdmaTransportChannelDownlinkBlockCount;
      }
      private set
      {
        this.latestWcdmaTransportChannelDownlinkBlockCount = value;
      }
    }

    #endregion Properties
  }

  [Description(InformationElementIdentity.WcdmaTransportChannelDownlinkBlockCount)]
  [RadioTechnology(RadioTechnology.Wcdma)]
  [Group(GroupCategory.Common)]
  [MeasurementCategory(MeasurementCategory.Common)]
  [MiscCategory(MiscCategory.UtraNetwork)]
  [ContractType(typeof(InformationElementContract<Int16[]>))]
  [MultiplePropertyAccessor(
    PropertyAccessorType.IElementAtIndex,
    InformationElementDimensionIdentity.TransportBlockIndex)]
  public sealed partial class WcdmaTransportChannelDownlinkBlockCountDescriptor : ConcreteInformationElementDescriptor<Int16>
  {
    #region Static Fields and Properties

    private static readonly WcdmaTransportChannelDownlinkBlockCountDescriptor oneAndOnlyInstance =
      new WcdmaTransportChannelDownlinkBlockCountDescriptor();

    public static WcdmaTransportChannelDownlinkBlockCountDescriptor Instance
    {
      get
      {
        return WcdmaTransportChannelDownlinkBlockCountDescriptor.oneAndOnlyInstance;
      }
    }

    #endregion Static Fields and Properties

    #region InformationElementDescriptor Overrides

    protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
    {
      // The cast throws InvalidCastException for any contract other than
      // InformationElementContract<Int16[]>, the type named in ContractType.
      return new WcdmaTransportChannelDownlinkBlockCount((InformationElementContract<Int16[]>)informationElementContract);
    }

    protected override void OnAddUnits()
    {
      // These 0 to 4095 bounds equal those in IsElementValid and OnPrepareUnit, so all three must
      // change together.
      this.Add(Unit.Count, 0, 4095);
    }

    protected override void OnPrepareUnit(UnitDescriptor<Int16> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set(0, 4095);
    }

    #endregion InformationElementDescriptor Overrides
  }
}
