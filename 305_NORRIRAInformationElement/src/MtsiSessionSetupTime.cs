/*
 * Defines the MTSI session setup time event, whose payload is an MtsiSetupInformation rather than
 * a bare duration, and its single-instance descriptor. The event exports two setup durations read
 * straight from the payload, and the call direction and call id read from the session object
 * nested inside it.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
  [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.AccessElement)]
  [DataModel.MeasurementCategory(MeasurementCategory.Setup)]
  [MiscCategory(MiscCategory.TechnologySpecific)]
  [Description(InformationElementIdentity.EventMtsiSessionSetupTime)]
  public sealed partial class MtsiSessionSetupTimeDescriptor : EventDescriptor<NotApplicable>
  {
    static MtsiSessionSetupTimeDescriptor()
    {
      // Only assignment of the field; Instance returns this same object.
      OneAndOnlyInstance = new MtsiSessionSetupTimeDescriptor();
    }
    
    public static MtsiSessionSetupTimeDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }
    
    private const string InformationElementName = "MtsiSessionSetupTime";
    private static readonly MtsiSessionSetupTimeDescriptor OneAndOnlyInstance;
  }

  public sealed partial class MtsiSessionSetupTime : Event<MtsiSessionSetupTime, MtsiSetupInformation>
  {
    [ExportedProperty]
    public Duration CallSetupTime
    {
      get { return Value.CallSetupTime; }
    }
    
    [ExportedProperty]
    public Duration AlternativeCallSetupTime
    {
      get { return Value.AlternativeCallSetupTime; }
    }

    [ExportedProperty]
    public CallDirection CallDirection
    {
      // Direction and id come through Value.Session, so they reflect whatever session object the
      // setup information holds.
      get { return Value.Session.CallDirection; }
    }
    
    [ExportedProperty]
    public string CallId
    {
      get { return Value.Session.CallId; }
    }

    public override string ToString()
    {
      // The unit is handed to the payload's own ToString, and unlike the plain duration events no
      // unit name is appended here.
      return Value.ToString(Unit.Second);
    }
  }
}
