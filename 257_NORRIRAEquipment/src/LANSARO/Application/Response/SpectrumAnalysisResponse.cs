using System;
using NORRIRA.Common.LANSARO.Codes;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;

namespace NORRIRA.Equipment.PCTEL.Application.Response
{
	/// <summary>
	/// A response message for the spectrum analysis info.
	/// </summary>
	[Serializable()]
	public class SpectrumAnalysisResponse : SpectrumAnalysisMessage, IStatus, IOperationCode, IMeasurementPoints
	{
		private ShortField m_status;
		private ShortField m_scanNumber;
		private ShortField m_numberOfPoints;
		private ShortField m_numberOfPointsRemaining;

		/// <summary>
		/// The channel or frequnecy or code channel or pilot number..
		/// </summary>
		public ChannelOrFrequencyOrCodeChannelOrPilotNumber ChannelOrFrequencyOrCodeChannelOrPilotNumber
		{
			get
			{
				// All four views cast the same raw status short to a different enum. None of them
				// checks that the value is defined.
				return (ChannelOrFrequencyOrCodeChannelOrPilotNumber) Status;
			}
		}

		/// <summary>
		/// The status value (success/method status/invalid request)
		/// </summary>
		public Layer3Message Layer3Message
		{
			get
			{
				return (Layer3Message) Status;
			}
		}

		/// <summary>
		/// The messaging layer status message.
		/// </summary>
		public MessageStatus MessageStatus
		{
			get
			{
				return (MessageStatus) Status;
			}
		}

		/// <summary>
		/// The container.
		/// </summary>
		public Container Container
		{
			get
			{
				return new Container(Status);
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="value">Byte array</param>
		/// <param name="size">Size of the message</param>
		public SpectrumAnalysisResponse(byte[] value, int size) :
			base(value, size)
		{
			// Status is always created. The other fields follow it in reply order, so their
			// construction order must match the layout.
			m_status = new ShortField(this);

			// SizeOf is four shorts, the status included, so this check covers the scan number and
			// both counts. With two-byte shorts the body needs 8 bytes past the header.
			if (size >= (Message.SizeOfFields + SizeOf))
			{
				m_scanNumber = new ShortField(this);
				m_numberOfPoints = new ShortField(this);
				m_numberOfPointsRemaining = new ShortField(this);
			}
		}

		/// <summary>
		/// The scan number.
		/// </summary>
		public short ScanNumber
		{
			get
			{
				// -1 stands for a reply too short to carry the value. The count getters below use
				// the same marker.
				short scanNumber = -1;

				if (m_scanNumber != null)
					scanNumber = m_scanNumber.Value;

				return scanNumber;
			}
		}

		/// <summary>
		/// The number of points.
		/// </summary>
		public short NumberOfPoints
		{
			get
			{
				short num = -1;

				if (m_numberOfPoints != null)
					num = m_numberOfPoints.Value;

				return num;
			}
		}

		/// <summary>
		/// The number of points remaining.
		/// </summary>
		public short NumbersRemaining
		{
			get
			{
				short num = -1;

				if (m_numberOfPointsRemaining != null)
					num = m_numberOfPointsRemaining.Value;

				return num;
			}
		}

		/// <summary>
		/// The status value (success/method status/invalid request)
		/// </summary>
		private short Status
		{
			get
			{
				return m_status.Value;
			}
		}

		/// <summary>
		/// Size of message.
		/// </summary>
		private static int SizeOf
		{
			get
			{
				return (4 * ShortField.SizeOf);
			}
		}
	}

}
