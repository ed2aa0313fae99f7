/*
 * Holds the one shared descriptor for the vendor common GMM state. The descriptor is typed on
 * NotApplicable, while its attributes link it to the VendorCommonGmmStateValue enumeration, with
 * utility category and GSM technology. It is built once in the static constructor and returned
 * through Instance.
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
  [Description(InformationElementIdentity.VendorCommonGmmState)]
  [RadioTechnology(RadioTechnology.Gsm)]
  [ContainedEnumeration(typeof (VendorCommonGmmStateValue))]
  #endregion

  public sealed partial class VendorCommonGmmStateDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
  {
    private static readonly VendorCommonGmmStateDescriptor OneAndOnlyInstance;

    public static VendorCommonGmmStateDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    /// <summary>
    /// The runtime runs this once, before the type is first used, so Instance always returns the
    /// same object.
    /// </summary>
    static VendorCommonGmmStateDescriptor()
    {
      OneAndOnlyInstance = new VendorCommonGmmStateDescriptor();
    }
  }
}
