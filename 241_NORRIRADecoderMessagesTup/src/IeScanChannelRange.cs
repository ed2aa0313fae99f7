using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// IE: Scan Channel Range
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeScanChannelRange
	{
		byte m_length;
		ushort m_lowChannel;
		ushort m_highChannel;

		/// <summary>
		/// Length of this IE.
		/// </summary>
		public byte Length
		{
			get { return m_length; }
			internal set { m_length = value; }
		}

		/// <summary>
		/// Low channel number. If only one channel number to be scanned, this field and the following field, HighChannel, should be set to the same value.
		/// </summary>
		public ushort LowChannel
		{
			get { return m_lowChannel; }
			internal set { m_lowChannel = value; }
		}

		/// <summary>
		/// High channel number. If only one channel number to be scanned, this field, and the previous field, LowChannel, should be set to the same value.
		/// </summary>
		public ushort HighChannel
		{
			get { return m_highChannel; }
			internal set { m_highChannel = value; }
		}

		/// <summary>
		/// Decode the IE from the frame and put information to this structure.
		/// </summary>
		/// <param name="frame">Frame which contains the data.</param>
		/// <param name="cursor">Cursor tells the current index of the frame.</param>
		/// <param name="context">Global context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Retrieve Length[8]
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			// Retrieve Low channel[16]
			LowChannel = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			
			// Retrieve High channel[16]
			HighChannel = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
	}
}
