/*
 * Describes the configured element under its cast identity. The attributes name its category, Lte
 * radio technology, group and measurement category, and the class holds the single instance that
 * callers reach through Instance.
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
  [Description((InformationElementIdentity)57440)]
  [SinglePropertyAccessor(PropertyAccessorType.DataAccessor)]
  public sealed partial class EpsAnrLteConfiguredDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
  {
    private static readonly EpsAnrLteConfiguredDescriptor
      OneAndOnlyInstance;
    public static EpsAnrLteConfiguredDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }
    /// <summary>
    /// The static constructor fills the field before Instance is first read.
    /// </summary>
    static EpsAnrLteConfiguredDescriptor()
    {
      OneAndOnlyInstance =
      new EpsAnrLteConfiguredDescriptor();
    }
  }
}
