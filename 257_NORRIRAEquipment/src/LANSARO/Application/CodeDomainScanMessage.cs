using System; 

using NORRIRA.DataModel;

using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application
{
	/// <summary>
	/// This class handles implementation of the messages for the Code Domain Scan service.
	/// </summary>
	[Serializable]
	public class CodeDomainScanMessage : Message
	{
		#region Constants

		/// <summary>
		/// The operation code for this message.
		/// </summary>
		[CLSCompliant(false)]
		public const ushort CodeDomainScanMessageOperationCode = 0x020B;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructs a new instance of a message using the specified <paramref name="value"/>.
		/// </summary>
		/// <param name="value">The byte array which defines the message to be constructed.</param>
		/// <param name="size">The size of the message.</param>
		protected CodeDomainScanMessage(byte[] value, int size)
			: base(value, size, Direction.ReceiverToServer)
		{
		}

		// Written (it stood nowhere; the code domain request calls it), as the other scan messages'.
		protected CodeDomainScanMessage(int size)
			: base(size, CodeDomainScanMessageOperationCode, Direction.ServerToReceiver)
		{
		}

		#endregion
	}
}
