/*
 * Defines the MTSI session setup failure event, whose payload is only the failure text, plus its
 * descriptor stored as one shared instance. The text is exported as FailureCause and doubles as
 * the event's string form.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Services;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
  [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.AccessElement)]
  [DataModel.MeasurementCategory(MeasurementCategory.Setup)]
  [MiscCategory(MiscCategory.TechnologySpecific)]
  [Description(InformationElementIdentity.EventMtsiSessionSetupFailure)]
  public sealed partial class MtsiSessionSetupFailureDescriptor : EventDescriptor<NotApplicable>
  {
    static MtsiSessionSetupFailureDescriptor()
    {
      // Only assignment of the readonly field; Instance hands out this object each time.
      OneAndOnlyInstance = new MtsiSessionSetupFailureDescriptor();
    }
    
    public static MtsiSessionSetupFailureDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }
    
    /// <summary>
    /// Passed to the accessor attribute on the class, which fixes the name given there.
    /// </summary>
    private const string InformationElementName = "MtsiSessionSetupFailure";
    private static readonly MtsiSessionSetupFailureDescriptor OneAndOnlyInstance;
  }
  
  public sealed partial class MtsiSessionSetupFailure : Event<MtsiSessionSetupFailure, string>
  {
    [ExportedProperty]
    public string FailureCause
    {
      get { return Value; }
    }
    
    public override string ToString()
    {
      // Returns the raw text, so a null cause gives a null string.
      return FailureCause;
    }
  }
}
