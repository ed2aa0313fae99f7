/*
 * Caches fix indicator elements that store an int, with static lookups by time and provider
 * instance identity. The Value property reads that int back as the business FixIndicator type.
 * Null or empty text is returned when the element is not valid.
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

  public sealed partial class FixIndicator : InformationElement<FixIndicator, int>
  {
    /// <summary>
    /// Filled by the static constructor from the shared cache factory, before any static lookup can
    /// use it.
    /// </summary>
    private static InformationElementCache<FixIndicator> m_cache;


    /// <summary>
    /// Ignores key and unit and returns the raw stored int from the base Value.
    /// </summary>
    public override int? ToInt32(int key, Unit unit) => !this.IsValid() ? (int?) null : base.Value;

    /// <summary>
    /// Formats the cast business value, not the raw int, so the text comes from that type's
    /// ToString.
    /// </summary>
    public override string ToString(int key, Unit unit) => this.IsValid() ? this.Value.ToString() : string.Empty;

    /// <summary>
    /// Hides the base Value by casting the stored int to the business FixIndicator type.
    /// </summary>
    public NORRIRA.Business.Positioning.FixIndicator Value => (NORRIRA.Business.Positioning.FixIndicator) base.Value;

    public static FixIndicator GetValue(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity) =>
      FixIndicator.m_cache.GetTypedValue(time, providerInstanceIdentity);

    public static IEnumerable<FixIndicator> GetValues(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity,
                                                      Predicate<FixIndicator> predicate) =>
      FixIndicator.m_cache.GetTypedValues(time, providerInstanceIdentity, predicate);

    protected override InformationElementCache OnGetCache() => FixIndicator.m_cache;

    static FixIndicator() => FixIndicator.m_cache = InformationElementCacheFactory.Instance.CreateCache<FixIndicator>();
  }
}
