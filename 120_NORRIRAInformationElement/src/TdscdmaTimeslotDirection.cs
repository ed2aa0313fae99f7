/*
 * Holds one direction for each TD-SCDMA timeslot, stored as a read-only list. A key is valid only
 * when it indexes an entry that is present, and only such entries convert to an integer or to
 * text.
 */
namespace NORRIRA.InformationElement
{
  using System.Collections.ObjectModel;
  using NORRIRA.Business;
  using NORRIRA.DataModel;
  using NORRIRA.Domain;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement;
  using NORRIRA.Refinement.Utility;
  using NORRIRA.Refinement.InformationElement;

  public sealed partial class TdscdmaTimeslotDirection : InformationElement<TdscdmaTimeslotDirection, ReadOnlyCollection<TimeslotDirectionValue>>
  {
    public override bool IsKeyValid(int key)
    {
      // Adds an upper bound on top of the base key check. With three entries, key 3 is rejected.
      return base.IsKeyValid(key) && key < Value.Count;
    }

    public override bool IsValid(int key, Unit unit)
    {
      // Value is indexed only after both the base check and the key bounds check pass.
      if (base.IsValid(key, unit))            
      {        
        if (IsKeyValid(key))                         
        {                                            
          // An entry marked NotPresent makes its key invalid even though the key is inside the
          // list.
          return Value[key] != TimeslotDirectionValue.NotPresent;
        }
      } 
      return false;
    }

    public override int? ToInt32(int key, Unit unit)
    {
      if (IsValid(key, unit) == false)
      {
        return null;
      }
      // Returns the enum's underlying number.
      return (int?)Value[key];
    }

    public override string ToString(int key, Unit unit)
    {
      if (IsValid(key, unit) == false)
      {
        return string.Empty;
      }
      // Text for a valid entry comes from the enum's extension helper.
      return ExtendsTimeslotDirectionValue.StringValue(Value[key]);
    }
  }
}
