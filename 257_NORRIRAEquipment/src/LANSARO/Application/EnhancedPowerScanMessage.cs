/*
 * Base for enhanced power scan messages. The byte-array constructor wraps a message coming from
 * the receiver, while the size-only constructor starts an outgoing one stamped with operation code
 * 0x8201.
 */
#region Using Directives

using System;
using NORRIRA.Equipment.PCTEL.Application.Enums;

#endregion

namespace NORRIRA.Equipment.PCTEL.Application
{
  [ Serializable ]
  [ CLSCompliant( false ) ]

  public abstract class EnhancedPowerScanMessage : EnhancedMessage
  {
    #region Constants

    public const UInt16 EnhancedPowerScanMessageOperationCode = 0x8201;

    #endregion

    #region Constructors

    protected EnhancedPowerScanMessage( Byte[] value, Int32 size )
      : base( value, size, Direction.ReceiverToServer )
    {
    }

    protected EnhancedPowerScanMessage( Int32 size )
      : base( size, EnhancedPowerScanMessageOperationCode, Direction.ServerToReceiver )
    {
    }
    #endregion
  }
}
