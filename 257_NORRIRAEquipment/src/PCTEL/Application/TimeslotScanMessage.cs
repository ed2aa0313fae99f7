using System;

namespace NORRIRA.Equipment.PCTEL.Application
{
	/// <summary>
	/// This class represents the Timeslot Scanner messages.
	/// </summary>
	[Serializable]
	public class TimeslotScanMessage : Message
	{
		/// <summary>
		/// This value represent the message operation code.
		/// </summary>
		[CLSCompliant(false)]
		public const ushort TimeslotScanMessageOperationCode = 524;

		#region Protected Constructors

		/// <summary>
		/// This constructor is used for messages sent from the receiver to the server.
		/// </summary>
		protected TimeslotScanMessage(byte[] value, int size)
			: base(value, size, Enums.Direction.ReceiverToServer)
		{

		}

		/// <summary>
		/// This constructor is used for messages sent from the server to the receiver.
		/// </summary>
		protected TimeslotScanMessage(int size)
			: base(size, TimeslotScanMessageOperationCode, Enums.Direction.ServerToReceiver)
		{
			
		}
		#endregion - Protected Constructors -
	}
}
