#region Using Directives

using System;
using NORRIRA.Equipment.PCTEL.Application.Enums;

#endregion

namespace NORRIRA.Equipment.PCTEL.Application
{
	[ Serializable ]
	public class ResetMessage : Message
	{
		#region Constants

		[ CLSCompliant( false ) ]
		public const UInt16 ResetMessageOperationCode = 0x0020;

		#endregion

		#region Constructors

		protected ResetMessage( Byte[] value, Int32 size )
			: base( value, size, Direction.ReceiverToServer )
		{
		}

		// Written (it stood nowhere; ResetRequest calls it): a reset carries its operation code alone.
		protected ResetMessage( )
			: base( 0, ResetMessageOperationCode, Direction.ServerToReceiver )
		{
		}
		#endregion
	}
}
