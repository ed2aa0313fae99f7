/*
 * Wraps a positioning altitude as an information element whose instances are kept in one static
 * cache per type. The type initializer fills the cache from the shared factory, and the static
 * lookups read it by time and provider instance identity. The conversion overrides check validity
 * for the requested key and unit first. When that check fails they give null or an empty string
 * instead of a converted value.
 */
namespace NORRIRA.InformationElement
{
  using System;
  using System.Collections.Generic;
  using NORRIRA.Business.Positioning;
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.InformationElement;
  using NORRIRA.Refinement.Publisher;

  public sealed partial class Altitude : InformationElement<Altitude, NORRIRA.Business.Positioning.Altitude>
  {
    /// <summary>
    /// Shared by every Altitude instance and by the static lookups, and assigned once by the static
    /// constructor before any of them can run.
    /// </summary>
    private static InformationElementCache<Altitude> m_cache;

    /// <summary>
    /// Unlike the other elements, validity is checked per key and unit, so the same element can
    /// convert in one unit and give null in another.
    /// </summary>
    public override double? ToDouble(int key, Unit unit) => !this.IsValid(key, unit) ? (double?) null : this.Value.ToDouble(unit);

    public override string ToString(int key, Unit unit) => this.IsValid(key, unit) ? this.Value.ToString(unit) : string.Empty;

    public static Altitude GetValue(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity) =>
      Altitude.m_cache.GetTypedValue(time, providerInstanceIdentity);

    /// <summary>
    /// Reads the next cached element for the identity rather than the current one.
    /// </summary>
    public static Altitude GetNextValue(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity) =>
      Altitude.m_cache.GetNextTypedValue(time, providerInstanceIdentity);

    public static IEnumerable<Altitude> GetValues(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity,
                                                  Predicate<Altitude> predicate) =>
      Altitude.m_cache.GetTypedValues(time, providerInstanceIdentity, predicate);

    protected override InformationElementCache OnGetCache() => Altitude.m_cache;

    static Altitude() => Altitude.m_cache = InformationElementCacheFactory.Instance.CreateCache<Altitude>();
  }
}
