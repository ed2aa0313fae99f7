/*
 * Holds the one shared descriptor object whose metadata the attributes below give: utility
 * category, static network information group and GSM technology, with int as the descriptor's type
 * argument. The static constructor builds it once and Instance returns it.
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
  [Group(GroupCategory.NetworkStaticNetworkInformation)]
  [SinglePropertyAccessor(PropertyAccessorType.Value)]
  [Description(InformationElementIdentity.EgprsWindowSize)]
  [RadioTechnology(RadioTechnology.Gsm)]
  #endregion

  public sealed partial class GprsMultislotClassDescriptor : ConcreteInformationElementDescriptor<int>
  {
    private static readonly GprsMultislotClassDescriptor OneAndOnlyInstance;

    public static GprsMultislotClassDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    /// <summary>
    /// The runtime runs this once, before the type is first used, so every read of Instance returns
    /// the same object.
    /// </summary>
    static GprsMultislotClassDescriptor()
    {
      OneAndOnlyInstance = new GprsMultislotClassDescriptor();
    }
  }
}
