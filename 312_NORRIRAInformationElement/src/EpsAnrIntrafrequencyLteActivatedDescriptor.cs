/*
 * Describes the intrafrequency element under its cast identity. The attributes tag it with its
 * category, Lte radio technology, group and measurement category, and the class offers a single
 * shared instance.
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
  [Description((InformationElementIdentity)57438)]
  [SinglePropertyAccessor(PropertyAccessorType.DataAccessor)]
  public sealed partial class EpsAnrIntrafrequencyLteActivatedDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
  {
    static readonly EpsAnrIntrafrequencyLteActivatedDescriptor
      OneAndOnlyInstance;
    public static EpsAnrIntrafrequencyLteActivatedDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }
    /// <summary>
    /// The static constructor runs once before any static member is first used, so Instance always
    /// returns the object built here.
    /// </summary>
    static EpsAnrIntrafrequencyLteActivatedDescriptor()
    {
      OneAndOnlyInstance =
      new EpsAnrIntrafrequencyLteActivatedDescriptor();
    }
  }
}
