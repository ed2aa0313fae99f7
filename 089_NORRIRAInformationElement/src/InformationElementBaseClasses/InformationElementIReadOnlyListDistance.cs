/*
 * Adapts a read-only list of Distance values to the information element base class. Null items
 * give a null double or an empty string and are logged as warnings. For the contract, the list is
 * turned into a nullable double array in meters. AsReadOnlyCollection turns that array back into
 * Distance values in meters, so both directions agree on the unit.
 */
namespace NORRIRA.InformationElement.InformationElementBaseClasses
{
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Linq;
  using Business.Positioning;
  using Core.Trace;
  using DataModel;
  using Domain.Refinement;
  using Domain.Refinement.Contract;
  using Refinement.Contract;
  using Refinement.InformationElement;
  using NORRIRA.IdentityRepository;

  public class InformationElementIReadOnlyListDistance<TIe>
    : InformationElementIReadOnlyList<TIe, Distance> where TIe : InformationElement
  {
    public override bool IsValid(int key, Unit unit)
    {
      return this.ToDouble(key, unit).HasValue;
    }

    protected InformationElementIReadOnlyListDistance(IReadOnlyList<Distance> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
      : base(value, descriptor, utcTime, providerInstanceIdentity)
    {
    }

    protected InformationElementIReadOnlyListDistance(IReadOnlyList<Distance> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
      : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
    {
    }

    /// <summary>
    /// A null item is logged and gives null rather than a number, so callers can tell it from a
    /// zero distance.
    /// </summary>
    protected override double? ItemToDouble(Distance value, Unit unit)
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
    protected override string ItemToString(Distance value, Unit unit)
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
    /// A null entry becomes Distance.InvalidValue, so the list keeps its length and indexes. For
    /// example, [12.0, null] gives [12 m, InvalidValue]. Out of context, the method returns null.
    /// </summary>
    protected static ReadOnlyCollection<Distance> AsReadOnlyCollection(InformationElementContract<double?[]> values)
    {
      if (values.InContext)
      {
        var dest = values.Value.Select(value => value.HasValue ? new Distance(value.Value, Unit.Meter) : Distance.InvalidValue).ToList();
        return dest.AsReadOnly();
      }
      return null;
    }

    /// <summary>
    /// A null item becomes a null entry rather than being dropped, so positions match the source
    /// list. Every value is converted to meters, the unit AsReadOnlyCollection assumes.
    /// </summary>
    private double?[] ExtractArray()
    {
      var values = new List<double?>(this.Value.Count);

      values.AddRange(this.Value.Select(item => item != null ? item.ToDouble(Unit.Meter) : default(double?)));

      return values.ToArray();
    }

    private void TraceWarning()
    {
      Tracer.Write(TraceCategory.IE_VALUE_, TraceEventType.Warning, "InformationElement value of Item property was null, Identity: {0}", this.Identity);
    }
  }
}
