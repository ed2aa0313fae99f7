namespace NORRIRA.Decoder.Messages.Internal
{
	using System;
	using System.CodeDom.Compiler;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	/// <summary>
	/// Measurement Status.
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMeasurementStatus
	{
		/// <summary>
		/// Time [millis].
		/// </summary>
		uint m_Time;
		
		/// <summary>
		/// Time [millis].
		/// </summary>
		public uint Time
		{
			get
			{
				return m_Time;
			}
			internal set
			{
				m_Time = value;
			}
		}
		/// <summary>
		/// Nr of Bytes Received.
		/// </summary>
		uint m_NrOfBytesReceived;
		
		/// <summary>
		/// Nr of Bytes Received.
		/// </summary>
		public uint NrOfBytesReceived
		{
			get
			{
				return m_NrOfBytesReceived;
			}
			internal set
			{
				m_NrOfBytesReceived = value;
			}
		}
		/// <summary>
		/// Nr of Packets.
		/// </summary>
		uint m_NrOfPackets;
		
		/// <summary>
		/// Nr of Packets.
		/// </summary>
		public uint NrOfPackets
		{
			get
			{
				return m_NrOfPackets;
			}
			internal set
			{
				m_NrOfPackets = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Time = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			NrOfBytesReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			NrOfPackets = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
}
