/*
 * Base message for the immediate colour code scan operation. The byte-array constructor wraps a
 * received buffer as receiver-to-server. The size-only constructor builds an outgoing
 * server-to-receiver message stamped with operation code 0x205. Both constructors are protected,
 * so only subclasses create instances.
 */
using System;
using System.Security.Permissions;

using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application
{   
	/// <summary>
	/// ImmediateColorCodeScanMessage
	/// </summary>
	[Serializable]
	public class ImmediateColorCodeScanMessage : Message
	{
		#region Constants

		[CLSCompliant(false)]
		public const ushort ImmediateColorCodeScanMessageOperationCode = 0x205;

		#endregion
		#region Constructors

		/// <summary>
		/// ImmediateColorCodeScanMessage
		/// </summary>
		/// <param name="value"></param>
		/// <param name="size"></param>
		protected ImmediateColorCodeScanMessage(
			byte[] value,
			int size
			) : base(value, size, Direction.ReceiverToServer)
		{			
		}

		/// <summary>
		/// ImmediateColorCodeScanMessage
		/// </summary>
		/// <param name="size"></param>
		protected ImmediateColorCodeScanMessage(
			int size
			) : base(size, ImmediateColorCodeScanMessageOperationCode, Direction.ServerToReceiver)
		{
			
		}

		#endregion

	}
}
