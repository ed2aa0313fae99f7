using System;

using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;


namespace NORRIRA.Equipment.PCTEL.Application
{
	/// <summary>
	/// Channel data fields
	/// </summary>
	[Serializable]
	[CLSCompliant(false)]
	public class ChannelDataField : ChannelData
	{
		#region Private Fields

		private UShortField m_channel;
		private ByteField m_style;

		#endregion
		#region Constructors

		/// <summary>
		/// ChannelData
		/// Read only and is used for IS-95 and CDMA 2000
		/// </summary>
		/// <param name="message"></param>
		/// <param name="channel"></param>
		public ChannelDataField(
			Message message,
			ushort channel,
			ChannelStyle style
			)
		{
			m_channel = new UShortField(message);
			m_style = new ByteField(message);
			new ByteField(message); //skip a byte
			m_channel.Value = channel;
			m_style.Value = (byte)style;
		}
		/// <summary>
		/// ChannelData
		/// </summary>
		/// <param name="message"></param>
		/// <param name="channel"></param>
		public ChannelDataField(
			Message message,
			ushort channel
			)
		{
			// m_style stays null here, so ChannelStyle must not be used on an instance built this
			// way.
			m_channel = new UShortField(message);
			// One short spans the style and pad bytes, so the length still matches
			// SizeOfChannelData.
			new ShortField(message);
			m_channel.Value = channel;
		}
		public ChannelDataField(
			Message message
			)
		{
			m_channel = new UShortField(message);
			m_style = new ByteField(message);
			new ByteField(message);
		}
		#endregion
		#region Public Properties

		/// <summary>
		/// Channel
		/// </summary>
		public override ushort Channel
		{
			get
			{
				return m_channel.Value;
			}
			set
			{
				m_channel.Value = value;
			}
		}

		/// <summary>
		/// ChannelStyle
		/// </summary>
		public override ChannelStyle ChannelStyle
		{
			get
			{
				return (ChannelStyle)m_style.Value;
			}
			set
			{
				m_style.Value = (byte)value;
			}
		}
		#endregion

		internal static int SizeOfChannelData
		{
			get
			{
				// Channel, style, then pad byte; with 2-byte shorts this is 4.
				return ShortField.SizeOf
					+ ByteField.SizeOf
					+ ByteField.SizeOf;
			}
		}
	
		/// <summary>
		/// A color code takes two shorts, 4 bytes with 2-byte shorts.
		/// </summary>
		internal static int SizeOfColorCode
		{
			get
			{
				return ShortField.SizeOf + ShortField.SizeOf;
			}
		}
	}
}
