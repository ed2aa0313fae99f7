namespace NORRIRA.InformationElement
{
  using System;
  using System.Collections.Generic;
  using NORRIRA.Business.Positioning;
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.Domain.Refinement.Contract;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Contract;
  using NORRIRA.Refinement.InformationElement;
  using NORRIRA.Refinement.Publisher;

  public sealed partial class Heading : InformationElement<Heading, NORRIRA.Business.Positioning.Heading>
  {
    /// <summary>
    /// Readonly, so it can be assigned only in the static constructor, which runs before any static
    /// lookup.
    /// </summary>
    private static readonly InformationElementCache<Heading> Cache;

    /// <summary>
    /// Ignores key and unit and returns the inner Value of the business heading.
    /// </summary>
    public override double? ToDouble(int key, Unit unit) => !this.IsValid()
                                                              ? (double?) null
                                                              : (this.Value.Value);

    /// <summary>
    /// Delegates to the business heading's ToString, with no unit applied.
    /// </summary>
    public override string ToString(int key, Unit unit) =>
      this.IsValid() ? this.Value.ToString() : string.Empty;


    public static Heading GetValue(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity) =>
      Cache.GetTypedValue(time, providerInstanceIdentity);

    public static IEnumerable<Heading> GetValues(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity,
                                                 Predicate<Heading> predicate) =>
      Cache.GetTypedValues(time, providerInstanceIdentity, predicate);

    protected override InformationElementCache OnGetCache() => Cache;


    protected override InformationElementContract ToContract() =>
      new InformationElementContract<double?>(this, this.ToDouble);

    static Heading()
    {
      Cache = InformationElementCacheFactory.Instance.CreateCache<Heading>();
    }
  }
}
