using System; 

using NORRIRA.DataModel;

using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application
{
	/// <summary>
	/// This class handles implementation of the messages for the Color Code Scan service.
	/// </summary>
	[Serializable]
	public class ColorCodeScanMessage : Message
	{
		#region Constants

		/// <summary>
		/// The operation code for this message.
		/// </summary>
		[CLSCompliant(false)]
		public const ushort ColorCodeScanMessageOperationCode = 0x0202;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructs a new instance of a message using the specified <paramref name="value"/>.
		/// </summary>
		/// <param name="value">The byte array which defines the message to be constructed.</param>
		/// <param name="size">The size of the message.</param>
		protected ColorCodeScanMessage(byte[] value, int size)
			: base(value, size, Direction.ReceiverToServer)
		{
		}

		/// <summary>
		/// Constructs a new instance of a message.
		/// </summary>
		/// <param name="size">The size of this message.</param>
		protected ColorCodeScanMessage(int size)
			: base(size, ColorCodeScanMessageOperationCode, Direction.ServerToReceiver)
		{
		}

		#endregion
	}
}
