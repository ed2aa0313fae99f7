/*
 * Represents an error message either parsed from a received buffer or built locally from a status
 * and text. Both constructors go through SetupFields, which attaches the status, index and length
 * shorts, then a byte array sized from the given length or, for parsed input, from the length just
 * read. The text is held as ASCII bytes.
 */
using System;
using System.Text;
using NORRIRA.Common.LANSARO.Codes;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;

namespace NORRIRA.Equipment.PCTEL.Application.Response
{
	[Serializable]
	public class ErrorResponse : ErrorMessage, IStatus, IOperationCode
	{
		[CLSCompliant(false)]
		public new const ushort UnsolicitedErrorMessageOperationCode = 4097;

		private ShortField m_status;

		private ShortField m_index;

		private ShortField m_lengthMessage;

		private ByteArrayField m_message;

		public ChannelOrFrequencyOrCodeChannelOrPilotNumber ChannelOrFrequencyOrCodeChannelOrPilotNumber
		{
			get
			{
				return (ChannelOrFrequencyOrCodeChannelOrPilotNumber)Status;
			}
		}

		public Layer3Message Layer3Message
		{
			get
			{
				return (Layer3Message)Status;
			}
		}

		public MessageStatus MessageStatus
		{
			get
			{
				return (MessageStatus)Status;
			}
			private set
			{
				Status = (short)value;
			}
		}

		public Container Container
		{
			get
			{
				return new Container(Status);
			}
		}

		public ErrorResponse(byte[] value, int size)
			: base(value, size)
		{
			SetupFields(-1);
		}

		// Written (it stood nowhere; the message factory and synchronizer make their own errors with it): an error
		// of the given status with its text.
		public ErrorResponse(MessageStatus status, string message)
			: base(3 * ShortField.SizeOf + Encoding.ASCII.GetByteCount(message ?? string.Empty))
		{
			// The buffer size and the array length both use the ASCII byte count, so "abc" gives a
			// three-byte array after three shorts, and a null message counts as empty.
			SetupFields((short)Encoding.ASCII.GetByteCount(message ?? string.Empty));
			// The status and text are set only after SetupFields, because the fields they write
			// are created there.
			MessageStatus = status;
			ErrorMessage = message ?? string.Empty;
		}

		public short Index
		{
			get
			{
				return m_index.Value;
			}
			internal set
			{
				m_index.Value = value;
			}
		}

		public string ErrorMessage
		{
			get
			{
				string text = string.Empty;
				// Text is decoded only when the length field is positive, so a length of zero
				// yields an empty string.
				if (MessageLength > 0)
				{
					ASCIIEncoding aSCIIEncoding = new ASCIIEncoding();
					text = aSCIIEncoding.GetString(m_message.Value);
				}
				return text;
			}
			private set
			{
				MessageLength = (short)value.Length;
				ASCIIEncoding aSCIIEncoding = new ASCIIEncoding();
				byte[] value2 = aSCIIEncoding.GetBytes(value);
				m_message.Value = value2;
			}
		}

		private short Status
		{
			get
			{
				return m_status.Value;
			}
			set
			{
				m_status.Value = value;
			}
		}

		private short MessageLength
		{
			get
			{
				return m_lengthMessage.Value;
			}
			set
			{
				m_lengthMessage.Value = value;
			}
		}

		private void SetupFields(short length)
		{
			m_status = new ShortField(this);
			m_index = new ShortField(this);
			m_lengthMessage = new ShortField(this);
			if (length == -1)
			{
				// When the parsing constructor passes -1, the array length comes from the length
				// field read just above, so m_lengthMessage must be attached first.
				length = MessageLength;
			}
			m_message = new ByteArrayField(length, this);
		}
	}
}
