/*
 * Describes the interrat element under its cast identity. The attributes give its category, Lte
 * radio technology, group and measurement category, and the class exposes one shared instance
 * through Instance.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  [MiscCategory(MiscCategory.ActiveSetAnr)]
  [RadioTechnology(RadioTechnology.Lte)]
  [Group(GroupCategory.None)]
  [MeasurementCategory(MeasurementCategory.Radio)]
  [Description((InformationElementIdentity)57434)]
  [SinglePropertyAccessor(PropertyAccessorType.DataAccessor)]
  public sealed partial class EpsAnrInterratLteActivatedDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
  {
    private static readonly EpsAnrInterratLteActivatedDescriptor
      OneAndOnlyInstance;

    public static EpsAnrInterratLteActivatedDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    /// <summary>
    /// The static constructor runs once before Instance is first read, so every caller gets this
    /// same object.
    /// </summary>
    static EpsAnrInterratLteActivatedDescriptor()
    {
      OneAndOnlyInstance =
      new EpsAnrInterratLteActivatedDescriptor();
    }
  }
}
