/*
 * Holds a GSM mobility-management state and treats the None value as invalid. An invalid element
 * yields a null number and empty text, whether the base class rejects it or the value is None.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  public sealed partial class MmState : Refinement.InformationElement.InformationElement<MmState, MmStateValue>
  {
    #region Properties
    public override bool IsValid( int key, Unit unit )
    {
      if ( !base.IsValid( key, unit ) )
      {
        return false;
      }

      // None counts as no state even when the base check passes.
      if ( Value == MmStateValue.None )
      {
        return false;
      }
      return true;
    }

    public override int? ToInt32( int key, Unit unit )
    {
      if ( !IsValid() )
      {
        return null;
      }
      // The number is the enum's underlying value, so it round-trips through MmStateComposer's int
      // overload of Create.
      return ( int ) Value;
    }

    public override string ToString( int key, Unit unit )
    {
      if ( !IsValid() )
      {
        return string.Empty;
      }
      return Value.StringValue();
    }
    #endregion
  }
}
