/*
 * Base for stop-scan messages. The byte-array constructor wraps a message from the receiver, and
 * the size-only one starts an outgoing message with operation code 0x0200. StopAll holds 0xFF,
 * declared as Int16.
 */
#region Using Directives

using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;

#endregion

namespace NORRIRA.Equipment.PCTEL.Application
{
  [ Serializable ]

  public class StopScanMessage : Message
  {
    #region Constants

    [ CLSCompliant( false ) ]
    public const UInt16 StopScanMessageOperationCode = 0x0200;
    public const Int16 StopAll = 0xFF; //255

    #endregion

    #region Constructors

    protected StopScanMessage( Byte[] value, Int32 size )
      : base( value, size, Direction.ReceiverToServer )
    {
    }

    protected StopScanMessage( Int32 size )
      : base( size, StopScanMessageOperationCode, Direction.ServerToReceiver )
    {
    }

    #endregion
  }
}
