#region Using Directives

using System;
using NORRIRA.Equipment.LANSARO.Application.Enums;

#endregion

namespace NORRIRA.Equipment.LANSARO.Application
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
		#endregion
	}
}
