/*
 * Defines the MTSI registration failure event, whose whole payload is the failure text, together
 * with its descriptor. The descriptor is kept as one shared instance reached through Instance, and
 * the event exposes the text both as the exported FailureCause property and as its string form.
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
  [Description(InformationElementIdentity.EventMtsiRegistrationFailure)]
  public sealed partial class MtsiRegistrationFailureDescriptor : EventDescriptor<NotApplicable>
  {
    static MtsiRegistrationFailureDescriptor()
    {
      // Only assignment of the readonly field, so every Instance call yields this same object.
      OneAndOnlyInstance = new MtsiRegistrationFailureDescriptor();
    }
    
    public static MtsiRegistrationFailureDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }
    
    /// <summary>
    /// Passed to the accessor attribute on the class, so changing it changes the name given there.
    /// </summary>
    private const string InformationElementName = "MtsiRegistrationFailure";
    private static readonly MtsiRegistrationFailureDescriptor OneAndOnlyInstance;
  }
  
  public sealed partial class MtsiRegistrationFailure : Event<MtsiRegistrationFailure, string>
  {
    [ExportedProperty]
    public string FailureCause
    {
      get { return Value; }
    }
    
    public override string ToString()
    {
      // Returns the stored text unchanged, so a null cause makes ToString return null too.
      return FailureCause;
    }
  }
}
