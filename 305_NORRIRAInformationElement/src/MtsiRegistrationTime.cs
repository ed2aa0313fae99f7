/*
 * Defines the MTSI registration time event, which carries a single Duration, and its one-instance
 * descriptor. The event exports the duration as-is and renders it in seconds followed by the
 * unit's name.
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
  [Description(InformationElementIdentity.EventMtsiRegistrationTime)]
  public sealed partial class MtsiRegistrationTimeDescriptor : EventDescriptor<NotApplicable>
  {
    static MtsiRegistrationTimeDescriptor()
    {
      // Only assignment of the field; Instance returns this object on every call.
      OneAndOnlyInstance = new MtsiRegistrationTimeDescriptor();
    }
    
    public static MtsiRegistrationTimeDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }
    
    private const string InformationElementName = "MtsiRegistrationTime";
    private static readonly MtsiRegistrationTimeDescriptor OneAndOnlyInstance;
  }

  public sealed partial class MtsiRegistrationTime : Event<MtsiRegistrationTime, Duration>
  {
    [ExportedProperty]
    public Duration Duration
    {
      // The payload itself is exported, with no conversion.
      get { return Value; }
    }

    public override string ToString()
    {
      // The duration is formatted by its own ToString with Unit.Second and the argument 1, then a
      // space and Unit.Second's display name are appended.
      return Value.ToString(Unit.Second, 1) + " " + Unit.Second.Name();
    }
  }
}
