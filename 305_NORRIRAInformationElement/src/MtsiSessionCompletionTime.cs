/*
 * Defines the MTSI session completion time event, carrying one Duration, and its descriptor kept
 * as a single shared instance. The duration is exported directly and rendered in seconds with the
 * unit's name appended.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
  [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.AccessElement)]
  [DataModel.MeasurementCategory(MeasurementCategory.Setup)]
  [MiscCategory(MiscCategory.TechnologySpecific)]
  [Description(InformationElementIdentity.EventMtsiSessionCompletionTime)]
  public sealed partial class MtsiSessionCompletionTimeDescriptor : EventDescriptor<NotApplicable>
  {
    static MtsiSessionCompletionTimeDescriptor()
    {
      // Only place the field is set, so Instance returns this object from then on.
      OneAndOnlyInstance = new MtsiSessionCompletionTimeDescriptor();
    }
    
    public static MtsiSessionCompletionTimeDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }
    
    private const string InformationElementName = "MtsiSessionCompletionTime";
    private static readonly MtsiSessionCompletionTimeDescriptor OneAndOnlyInstance;
  }

  public sealed partial class MtsiSessionCompletionTime : Event<MtsiSessionCompletionTime, Duration>
  {
    [ExportedProperty]
    public Duration Duration
    {
      // Exports the payload unchanged.
      get { return Value; }
    }

    public override string ToString()
    {
      // Same rendering as the other duration events: the duration's ToString with Unit.Second and
      // 1, a space, then the unit's display name.
      return Value.ToString(Unit.Second, 1) + " " + Unit.Second.Name();
    }
  }
}
