/*
 * Defines the MTSI session completion failure event, whose payload is just the failure text, and
 * its descriptor held as one shared instance. The event exports that text as FailureCause and uses
 * the same text as its string form, so both always agree.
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
  [Description(InformationElementIdentity.EventMtsiSessionCompletionFailure)]
  public sealed partial class MtsiSessionCompletionFailureDescriptor : EventDescriptor<NotApplicable>
  {
    static MtsiSessionCompletionFailureDescriptor()
    {
      // Sole assignment of the readonly field; every Instance call returns this object.
      OneAndOnlyInstance = new MtsiSessionCompletionFailureDescriptor();
    }
    
    public static MtsiSessionCompletionFailureDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }
    
    /// <summary>
    /// Supplied to the accessor attribute above, so it fixes the name given there.
    /// </summary>
    private const string InformationElementName = "MtsiSessionCompletionFailure";
    private static readonly MtsiSessionCompletionFailureDescriptor OneAndOnlyInstance;
  }
  
  public sealed partial class MtsiSessionCompletionFailure : Event<MtsiSessionCompletionFailure, string>
  {
    [ExportedProperty]
    public string FailureCause
    {
      get { return Value; }
    }
    
    public override string ToString()
    {
      // No formatting is added; a null cause yields a null string here.
      return FailureCause;
    }
  }
}
