/*
 * Adapts a read-only list of EcNo values to the information element base class. Null items give a
 * null double or an empty string and are logged as warnings. For the contract, the list is turned
 * into a nullable double array in decibels. AsReadOnlyCollection rebuilds EcNo values from that
 * array in decibels, so both directions use one unit.
 */
namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Linq;
  using Business;
  using Core.Trace;
  using DataModel;
  using Domain.Refinement;
  using Domain.Refinement.Contract;
  using Refinement.Contract;
  using Refinement.InformationElement;
  using NORRIRA.IdentityRepository;

  public class InformationElementIReadOnlyListEcNo<TIe>
    : InformationElementIReadOnlyList<TIe, EcNo> where TIe : InformationElement
  {
    public override bool IsValid(int key, Unit unit)
    {
      return this.ToDouble(key, unit).HasValue;
    }

    protected InformationElementIReadOnlyListEcNo(IReadOnlyList<EcNo> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
      : base(value, descriptor, utcTime, providerInstanceIdentity)
    {
    }

    protected InformationElementIReadOnlyListEcNo(IReadOnlyList<EcNo> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
      : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
    {
    }

    /// <summary>
    /// A null item is logged and yields null, which keeps it distinct from a real 0 dB reading.
    /// </summary>
    protected override double? ItemToDouble(EcNo value, Unit unit)
    {
      if (value == null)
      {
        this.TraceWarning();
        return default(double?);
      }

      return value.ToDouble(unit);
    }

    /// <summary>
    /// A null item is logged and rendered as an empty string.
    /// </summary>
    protected override string ItemToString(EcNo value, Unit unit)
    {
      if (value != null)
      {
        return value.ToString(unit);
      }

      this.TraceWarning();
      return string.Empty;
    }

    protected sealed override InformationElementContract ToContract()
    {
      return new InformationElementContract<double?[]>(this, this.ExtractArray);
    }

    /// <summary>
    /// A null entry becomes EcNo.InvalidValue, so indexes are kept. For example, [-7.5, null] gives
    /// [-7.5 dB, InvalidValue]. Out of context, the method returns null.
    /// </summary>
    protected static ReadOnlyCollection<EcNo> AsReadOnlyCollection(InformationElementContract<double?[]> values)
    {
      if (values.InContext)
      {
        var dest = values.Value.Select(value => value.HasValue ? new EcNo(value.Value, Unit.Decibel) : EcNo.InvalidValue).ToList();
        return dest.AsReadOnly();
      }
      return null;
    }

    /// <summary>
    /// Null items become null entries, keeping positions aligned with the source list. Every value
    /// is read in decibels, the unit AsReadOnlyCollection assumes.
    /// </summary>
    private double?[] ExtractArray()
    {
      var values = new List<double?>(this.Value.Count);

      values.AddRange(this.Value.Select(item => item != null ? item.ToDouble(Unit.Decibel) : default(double?)));

      return values.ToArray();
    }

    private void TraceWarning()
    {
      Tracer.Write(TraceCategory.IE_VALUE_, TraceEventType.Warning, "InformationElement value of Item property was null, Identity: {0}", this.Identity);
    }
  }
}
