/*
 * Holds the one shared descriptor for the TD-SCDMA network mode of operation. The descriptor is
 * typed on byte and linked to the NetworkModeOfOperationValue enumeration. The attributes place it
 * in the utility category and the acknowledgement messages group, with TD-SCDMA as its technology.
 * It is built once in the static constructor and returned through Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  #region Meta data

  [MiscCategory(MiscCategory.Utility)]
  [Group(GroupCategory.AcknowledgementMessages)]
  [SinglePropertyAccessor(PropertyAccessorType.Value)]
  [Description(InformationElementIdentity.TdscdmaNetworkModeOfOperation)]
  [RadioTechnology(RadioTechnology.TdScdma)]
  [ContainedEnumeration(typeof (NetworkModeOfOperationValue))]
  #endregion

  public sealed partial class TdscdmaNetworkModeOfOperationDescriptor : ConcreteInformationElementDescriptor<byte>
  {
    private static readonly TdscdmaNetworkModeOfOperationDescriptor OneAndOnlyInstance;

    public static TdscdmaNetworkModeOfOperationDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    /// <summary>
    /// The runtime runs this once, before the type is first used, so Instance always returns the
    /// same object.
    /// </summary>
    static TdscdmaNetworkModeOfOperationDescriptor()
    {
      OneAndOnlyInstance = new TdscdmaNetworkModeOfOperationDescriptor();
    }
  }
}
