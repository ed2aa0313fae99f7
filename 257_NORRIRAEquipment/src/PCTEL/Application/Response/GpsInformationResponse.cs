using System;
using NORRIRA.Common.LANSARO.Codes;
using NORRIRA.DataModel;


using NORRIRA.Equipment.PCTEL.Application.Response.Status;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application.Response
{
	/// <summary>
	/// GpsInformationResponse message
	/// </summary>
	[Serializable]
	public class GpsInformationResponse : GpsInformationMessage, IStatus
	{
		#region Fields

		//Success or failure status
		private readonly ShortField status;

		#endregion
		#region Properites
		/// <summary>
		/// Channel, frequency, code channel or pilot number
		/// </summary>
		public ChannelOrFrequencyOrCodeChannelOrPilotNumber ChannelOrFrequencyOrCodeChannelOrPilotNumber
		{
			// All four views reinterpret the same status short; none reads a separate field.
			get { return (ChannelOrFrequencyOrCodeChannelOrPilotNumber) Status; }
		}

		/// <summary>
		/// Layer 3 Information Message
		/// </summary>
		public Layer3Message Layer3Message
		{
			get { return (Layer3Message) Status; }
		}

		/// <summary>
		/// Message status
		/// </summary>
		public MessageStatus MessageStatus
		{
			get { return (Common.LANSARO.Codes.MessageStatus) Status; }
		}

		/// <summary>
		/// Container information
		/// </summary>
		public Container Container
		{
			// A new Container is built on every access.
			get { return new Container(this.Status); }
		}

		#endregion
		#region Contructors

		/// <summary>
		/// GpsInformationResponse message with specified parameters
		/// </summary>
		/// <param name="value"></param>
		/// <param name="size"></param>
		public GpsInformationResponse(
			byte[] value,
			int size
			) : base(value, size)
		{
			// Only the status is read here, with no size check and no protocol field, since this
			// reply has no NORRIRA header.
			status = new ShortField(this);
		}

		#endregion

		#region Internal Properties

		/// <summary>
		/// Success or failure status
		/// </summary>
		private short Status
		{
			get { return status.Value; }
		}

		#endregion


	}
}
