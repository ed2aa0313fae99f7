/*
 * Describes the reported-cell element under its cast identity. The attributes give its category,
 * measurement category, Lte radio technology and group, and the class exposes one shared instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
  [MiscCategory(MiscCategory.ActiveSetAnr)]
  [MeasurementCategory(MeasurementCategory.Radio)]
  [RadioTechnology(RadioTechnology.Lte)]
  [Description((InformationElementIdentity)57436)]
  [Group(GroupCategory.None)]
  [SinglePropertyAccessor(PropertyAccessorType.DataAccessor)]
  public sealed partial class EpsAnrReportedCellDescriptor :
    ConcreteInformationElementDescriptor<NotApplicable>
  {
    static readonly EpsAnrReportedCellDescriptor
      OneAndOnlyInstance;

    public static EpsAnrReportedCellDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    /// <summary>
    /// The static constructor runs once before Instance is first read, so all callers share the
    /// object built here.
    /// </summary>
    static EpsAnrReportedCellDescriptor()
    {
      OneAndOnlyInstance =
        new EpsAnrReportedCellDescriptor();
    }
  }
}
