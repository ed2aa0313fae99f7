/*
 * Describes the TD-SCDMA serving cell reselection timer value as an integer measured in seconds.
 * The descriptor is reached through one static instance, which registers seconds as the default
 * unit and limits the values to 0 through 31.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.DataModel;
  using NORRIRA.Domain;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement;
  using NORRIRA.Refinement.Utility;
  using NORRIRA.Refinement.InformationElement;
  using NORRIRA.Refinement.Composer;
  using System.Windows.Media;
  
  [SinglePropertyAccessor(PropertyAccessorType.GetSet), RadioTechnology(RadioTechnology.Tdscdma), MiscCategory(MiscCategory.Layer3Parameters), Description(InformationElementIdentity.TdscdmaServingTReselections)]
  public sealed partial class TdscdmaServingTReselectionsDescriptor : ConcreteInformationElementDescriptor<int>
  {
    /// <summary>
    /// Created once when the type is initialized, and handed out by Instance on every access.
    /// </summary>
    private readonly static TdscdmaServingTReselectionsDescriptor OneAndOnlyInstance = new TdscdmaServingTReselectionsDescriptor();

    public static TdscdmaServingTReselectionsDescriptor Instance 
    { 
      get 
      { 
        return OneAndOnlyInstance; 
      } 
    }

    protected override void OnAddUnits()
    {
      this.Add(Unit.Second, UnitOptions.Default ); 
    }

    protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
    {                    
      // Both ends are inclusive, so 31 is the largest valid value. The colour is passed to the
      // range together with the bounds.
      unitDescriptor.ValueRange.Set(0, 31, Colors.Green);
    }
  }
}
