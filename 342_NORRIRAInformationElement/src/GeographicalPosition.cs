/*
 * Holds a positioning value from the business layer as an information element backed by one static
 * typed cache. The static GetValue, GetNextValue and GetValues hide the base versions and forward
 * time, provider identity and predicate to that cache. OnGetCache returns the same object, so the
 * static lookups and the instance-side hook share one store. The descriptor exposes a single
 * static instance.
 */
using System;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Publisher;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
  public sealed partial class GeographicalPosition :
    InformationElement<GeographicalPosition, NORRIRA.Business.Positioning.GeographicalPosition>
  {
    public static new GeographicalPosition GetValue(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity)
    {
      return m_cache.GetTypedValue(time, providerInstanceIdentity);
    }

    public static new GeographicalPosition GetNextValue(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity)
    {
      return m_cache.GetNextTypedValue(time, providerInstanceIdentity);
    }

    public static new IEnumerable<GeographicalPosition> GetValues(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity,
     Predicate<GeographicalPosition> predicate)
    {
      return m_cache.GetTypedValues(time, providerInstanceIdentity, predicate);
    }

    protected override InformationElementCache OnGetCache()
    {
      return m_cache;
    }

    public override string ToString(int key, Unit unit)
    {
      // Unlike elements that call IsValid, this checks only InContext and ignores key and unit,
      // returning the position's own text or an empty string.
      if (InContext)
      {
        return Value.ToString();
      }
      else
      {
        return string.Empty;
      }
    }

    /// <summary>
    /// Created once per type through the factory when the class is initialised; every lookup in
    /// this class goes through it.
    /// </summary>
    private static InformationElementCache<GeographicalPosition> m_cache = InformationElementCacheFactory.Instance.CreateCache<GeographicalPosition>();
  }

  [Description(InformationElementIdentity.GeographicalPosition)]
  [SinglePropertyAccessor(PropertyAccessorType.Type)]
  [MeasurementCategory(MeasurementCategory.Position)]
  [MiscCategory(MiscCategory.Communication)]
  public sealed partial class GeographicalPositionDescriptor :
    ConcreteInformationElementDescriptor<NotApplicable>

  {
    public static GeographicalPositionDescriptor Instance
    {
      get
      {
        return OneAndOnlyInstance;
      }
    }

    static GeographicalPositionDescriptor()
    {
      OneAndOnlyInstance = new GeographicalPositionDescriptor();
    }

    private static readonly GeographicalPositionDescriptor OneAndOnlyInstance;
  }
}
