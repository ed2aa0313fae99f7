using System; 

using NORRIRA.DataModel;

using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application
{
	/// <summary>
	/// This class represents a request message for the Bch Top N service.
	/// </summary>
	[Serializable]
    [CLSCompliant(false)]
	public abstract class BchTopNScanMessage : EnhancedMessage
	{
		#region Constants

		/// <summary>
		/// The operation code for this message.
		/// </summary>
		public const ushort BchTopNScanMessageOperationCode = 0x0213;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructs a new instance of a message using the specified <paramref name="value"/>.
		/// </summary>
		/// <param name="value">The byte array which defines the message to be constructed.</param>
		/// <param name="size">The size of the message.</param>
		protected BchTopNScanMessage(byte[] value, int size)
			: base(value, size, Direction.ReceiverToServer)
		{
		}

		/// <summary>
		/// Constructs a new instance of a message.
		/// </summary>
		/// <param name="size">The size of this message.</param>
		protected BchTopNScanMessage(int size)
			: base(size, BchTopNScanMessageOperationCode, Direction.ServerToReceiver)
		{
		}

		#endregion
	}
}
