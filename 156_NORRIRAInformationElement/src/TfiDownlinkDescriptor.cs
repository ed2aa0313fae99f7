/*
 * Holds the one shared descriptor for the downlink TFI. The descriptor is typed on byte, with
 * utility category and GSM technology and no group attribute. It is created once by the static
 * constructor and returned through Instance.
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
  [SinglePropertyAccessor(PropertyAccessorType.Value)]
  [Description(InformationElementIdentity.TfiDownlink)]
  [RadioTechnology(RadioTechnology.Gsm)]
  #endregion

  public sealed partial class TfiDownlinkDescriptor : ConcreteInformationElementDescriptor<byte>
  {
    private static readonly TfiDownlinkDescriptor OneAndOnlyInstance;

    public static TfiDownlinkDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    /// <summary>
    /// Runs once, before the type is first used, so every caller gets the same object.
    /// </summary>
    static TfiDownlinkDescriptor()
    {
      OneAndOnlyInstance = new TfiDownlinkDescriptor();
    }
  }
}
