using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  [MiscCategory(MiscCategory.ActiveSetAnr)]
  [RadioTechnology(RadioTechnology.Lte)]
  [Group(GroupCategory.None)]
  [MeasurementCategory(MeasurementCategory.Radio)]
  [Description((InformationElementIdentity)57439)]
  [SinglePropertyAccessor(PropertyAccessorType.DataAccessor)] 
  public sealed partial class EpsAnrInterfrequencyLteActivatedDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
  {
    /// <summary>Internal reference to the one and only instance
    /// of this descriptor.</summary>
    static readonly EpsAnrInterfrequencyLteActivatedDescriptor
      OneAndOnlyInstance;

    /// <summary>Returns the one and only instance
    /// of this descriptor.</summary>
    public static EpsAnrInterfrequencyLteActivatedDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    /// <summary>Static constructor initializes the
    /// one and only instance of this descriptor.</summary>
    static EpsAnrInterfrequencyLteActivatedDescriptor()
    {
      OneAndOnlyInstance =
      new EpsAnrInterfrequencyLteActivatedDescriptor();
    }
  }
}
