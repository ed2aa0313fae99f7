using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// IE: Scan Start Time
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeScanStartTime
	{
		byte m_length;
		uint m_timeStamp;

		/// <summary>
		/// Length of this IE.
		/// </summary>
		public byte Length
		{
			get { return m_length; }
			internal set { m_length = value; }
		}

		/// <summary>
		/// 32-bit time at which scanning is to start in milliseconds.
		/// </summary>
		public uint TimeStamp
		{
			get { return m_timeStamp; }
			internal set { m_timeStamp = value; }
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
			
			// Retrieve Time stamp[32]
			TimeStamp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
		}
	}
}
