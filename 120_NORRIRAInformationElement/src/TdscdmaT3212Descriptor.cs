namespace NORRIRA.InformationElement
{
  using NORRIRA.DataModel;
  using NORRIRA.Domain;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement;
  using NORRIRA.Refinement.Utility;
  using NORRIRA.Refinement.InformationElement;
  using System.Windows.Media;

  [SinglePropertyAccessor(PropertyAccessorType.GetSet), RadioTechnology(RadioTechnology.Tdscdma), MiscCategory(MiscCategory.Layer3Parameters), Description(InformationElementIdentity.TdscdmaT3212)]
  public sealed partial class TdscdmaT3212Descriptor : ConcreteInformationElementDescriptor<int>
  {
    private readonly static TdscdmaT3212Descriptor OneAndOnlyInstance = new TdscdmaT3212Descriptor();

    public static TdscdmaT3212Descriptor Instance 
    { 
      get 
      { 
        return OneAndOnlyInstance; 
      } 
    }

    /// <summary>
    /// Decihours are the default unit, and minutes are offered as a second unit that scales with
    /// the value.
    /// </summary>
    protected override void OnAddUnits()
    {
      this.Add(Unit.Decihour, UnitOptions.Default);
      this.Add(Unit.Minute, UnitOptions.ScaleWithValue);
    }

    /// <summary>
    /// Works out conversions between decihours and minutes using the fact that one decihour is 6
    /// minutes. Any pair of units not handled here returns false and leaves newValue at 0.
    /// </summary>
    protected override bool OnConvertUnit(int sourceValue, Unit sourceUnit, Unit newUnit, out int newValue)
    {
      // The out parameter must be assigned on every path, including the ones where the conversion
      // fails.
      newValue = 0;
      bool retVal = false;

      if (sourceUnit == Unit.Decihour)                                        // 0 - 255
      {
        if (newUnit == Unit.Decihour )                                                             
        {                                                                            
          newValue = sourceValue;
          retVal = true;
        } 
        else if (newUnit == Unit.Minute )                                           
        {                                   
          // For example, 10 decihours becomes 60 minutes.
          newValue = sourceValue * 6;
          retVal = true;
        }
      }
      else if (sourceUnit == Unit.Minute)                                      
      {                                                                             // 0 - 255 * 6
        if (newUnit == Unit.Decihour )                                                       
        {                                                                              
          // Integer division truncates the result, so 65 minutes becomes 10 decihours, and a round
          // trip through minutes can lose the remainder.
          newValue = sourceValue / 6;                                           
          retVal = true;
        }
        else if (newUnit == Unit.Minute )
        {                                   
          newValue = sourceValue;
          retVal = true;
        }
      }
      return retVal;
    }

    /// <summary>
    /// Sets the same 0 to 255 range on whichever unit descriptor is passed in.
    /// </summary>
    protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set(0, 255, Colors.Green);
    }
  }
}
