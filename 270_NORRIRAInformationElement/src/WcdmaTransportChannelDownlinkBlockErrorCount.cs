/*
 * Holds a per-transport-block list of Int16 error counts, together with the composer that
 * publishes them and the descriptor that describes them. Elements check and format one entry at a
 * time by converted key. A composer subclass supplies a timestamp and values to Create, or only a
 * timestamp to CreateOutOfContext. Each element built is kept as the latest and handed to Send.
 * The single descriptor instance turns Int16-array contracts back into elements and declares a
 * Count unit limited to 0 to 4095.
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
  public sealed partial class WcdmaTransportChannelDownlinkBlockErrorCount :
    InformationElement<WcdmaTransportChannelDownlinkBlockErrorCount, ReadOnlyCollection<System.Int16>>
  {
    #region Public Overrides

    /// <summary>
    /// Valid means the base check passed, the converted key lies in 0 to Count - 1, and the stored
    /// value lies in 0 to 4095. For example, with two elements a converted key of 2 fails.
    /// </summary>
    public override Boolean IsKeyValid(Int32 key)
    {
      if (!base.IsKeyValid(key))
      {
        return false;
      }

      // Checking the index before reading keeps the ReadOnlyCollection indexer from throwing on an
      // out-of-range key.
      return this.IsKeyInRange(this.ConvertKey(key)) && WcdmaTransportChannelDownlinkBlockErrorCount.IsElementValid(
        base.Value[this.ConvertKey(key)]);
    }

    /// <summary>
    /// The Int16 value is returned widened to Int32, or null when IsValid rejects the key or unit.
    /// </summary>
    public override Nullable<Int32> ToInt32(Int32 key, Unit unit)
    {
      if (this.IsValid(key, unit))
        return base.Value[this.ConvertKey(key)];

      return null;
    }

    /// <summary>
    /// The invariant culture keeps the output independent of the current thread's culture.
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
      // A new array is produced on each invocation of the lambda, which is the Int16[] shape the
      // descriptor's FromContract expects.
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

  [ComposesInformationElement(InformationElementIdentity.WcdmaTransportChannelDownlinkBlockErrorCount)]
  public abstract class WcdmaTransportChannelDownlinkBlockErrorCountComposer : Composer
  {
    #region Fields

    /// <summary>
    /// The last element this composer sent, which CreateOutOfContext consults.
    /// </summary>
    private WcdmaTransportChannelDownlinkBlockErrorCount latestWcdmaTransportChannelDownlinkBlockErrorCount;

    #endregion Fields

    #region Composition Method Section

    /// <summary>
    /// The element is assigned before Send so that CreateOutOfContext later sees it.
    /// </summary>
    protected void Create(UtcTime utcTime, IEnumerable<Int16> value)
    {
      this.LatestWcdmaTransportChannelDownlinkBlockErrorCount =
        new WcdmaTransportChannelDownlinkBlockErrorCount(utcTime, this.ProviderInstanceIdentity, value);
      this.Send(this.LatestWcdmaTransportChannelDownlinkBlockErrorCount);
    }

    /// <summary>
    /// Only when the latest element passes the null-and-context check is a value-less element
    /// created, stored and sent.
    /// </summary>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaTransportChannelDownlinkBlockErrorCount))
      {
        this.LatestWcdmaTransportChannelDownlinkBlockErrorCount =
          new WcdmaTransportChannelDownlinkBlockErrorCount(utcTime, this.ProviderInstanceIdentity);
        this.Send(this.LatestWcdmaTransportChannelDownlinkBlockErrorCount);
      }
    }

    #endregion Composition Method Section

    #region Properties

    protected WcdmaTransportChannelDownlinkBlockErrorCount LatestWcdmaTransportChannelDownlinkBlockErrorCount
    {
      get
      {
        return this.latestWcdmaTransportChannelDownlinkBlockErrorCount;
      }
      private set
      {
        this.latestWcdmaTransportChannelDownlinkBlockErrorCount = value;
      }
    }

    #endregion Properties
  }

  [Description(InformationElementIdentity.WcdmaTransportChannelDownlinkBlockErrorCount)]
  [RadioTechnology(RadioTechnology.Wcdma)]
  [MiscCategory(MiscCategory.UtraNetwork)]
  [ContractType(typeof(InformationElementContract<Int16[]>))]
  [MultiplePropertyAccessor(
    PropertyAccessorType.IElementAtIndex,
    InformationElementDimensionIdentity.TransportBlockIndex)]
  public sealed partial class WcdmaTransportChannelDownlinkBlockErrorCountDescriptor : ConcreteInformationElementDescriptor<Int16>
  {
    #region Static Fields and Properties

    private static readonly WcdmaTransportChannelDownlinkBlockErrorCountDescriptor oneAndOnlyInstance =
      new WcdmaTransportChannelDownlinkBlockErrorCountDescriptor();

    public static WcdmaTransportChannelDownlinkBlockErrorCountDescriptor Instance
    {
      get
      {
        return WcdmaTransportChannelDownlinkBlockErrorCountDescriptor.oneAndOnlyInstance;
      }
    }

    #endregion Static Fields and Properties

    #region InformationElementDescriptor Overrides

    protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
    {
      // Any contract that is not InformationElementContract<Int16[]> makes this cast throw
      // InvalidCastException.
      return new WcdmaTransportChannelDownlinkBlockErrorCount((InformationElementContract<Int16[]>)informationElementContract);
    }

    protected override void OnAddUnits()
    {
      // The bounds match IsElementValid and OnPrepareUnit, and should stay in step with them.
      this.Add(Unit.Count, 0, 4095);
    }

    protected override void OnPrepareUnit(UnitDescriptor<Int16> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set(0, 4095);
    }

    #endregion InformationElementDescriptor Overrides
  }
}
