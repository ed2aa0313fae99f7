/*
 * Holds the one shared descriptor for the GSM control acknowledgement type, grouped with
 * acknowledgement messages. The descriptor is typed on byte and linked to the ControlAckTypeValue
 * enumeration. It is built once in the static constructor and handed out through Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  #region Meta data

  [MiscCategory(MiscCategory.Utility)]
  [Group(GroupCategory.AcknowledgementMessages)]
  [SinglePropertyAccessor(PropertyAccessorType.Value)]
  [Description(InformationElementIdentity.GsmControlAckType)]
  [RadioTechnology(RadioTechnology.Gsm)]
  [ContainedEnumeration(typeof (ControlAckTypeValue))]
  #endregion

  public sealed partial class GsmControlAckTypeDescriptor : ConcreteInformationElementDescriptor<byte>
  {
    private static readonly GsmControlAckTypeDescriptor OneAndOnlyInstance;

    public static GsmControlAckTypeDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    /// <summary>
    /// The runtime runs this once, before the type is first used, so Instance always returns this
    /// same object.
    /// </summary>
    static GsmControlAckTypeDescriptor()
    {
      OneAndOnlyInstance = new GsmControlAckTypeDescriptor();
    }
  }
}
