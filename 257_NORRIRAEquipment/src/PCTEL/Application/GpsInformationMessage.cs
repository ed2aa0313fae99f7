using System;

using NORRIRA.Equipment.PCTEL.Application.Enums;

using NORRIRA.DataModel;


namespace NORRIRA.Equipment.PCTEL.Application
{
	/// <summary>
	/// Note: Unlike the responses, the GPS Information Response is sent with port 0 so it will *not* have the NORRIRA Header.
	/// </summary>
	[Serializable]
	public class GpsInformationMessage : Message
	{
		#region Fields
        /// <summary>
        /// Only the outgoing constructor stamps this code; the byte-array constructor passes none
        /// and reads a reply as ReceiverToServer.
        /// </summary>
        [System.CLSCompliant(false)]
        public const ushort GpsInformationOperationCode = 0x301;
		#endregion		
		#region Contructors

		/// <summary>
		/// GpsInformationMessage
		/// </summary>
		/// <param name="value"></param>
		/// <param name="size"></param>
		protected GpsInformationMessage(
			byte[] value,
			int size
			) : base(value, size, Direction.ReceiverToServer)
		{			
		}
		/// <summary>
		/// GpsInformationMessage
		/// </summary>
		/// <param name="size"></param>
		protected GpsInformationMessage(
			int size
			) : base(size, GpsInformationOperationCode, Direction.ServerToReceiver)
		{
		}
		#endregion


	}
}
