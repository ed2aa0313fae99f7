using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// IE: Scan Signal Strength Filter
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeScanSignalStrengthFilter
	{
		byte m_length;
		byte m_filterType;
		ushort m_filterData;

		/// <summary>
		/// Length of the IE.
		/// </summary>
		public byte Length
		{
			get { return m_length; }
			internal set { m_length = value; }
		}

		/// <summary>
		/// Filter type
		/// <para> 0x00 =&gt; No filtering </para>
		/// <para> 0x01 =&gt; RSSI </para>
		/// </summary>
		public byte FilterType
		{
			get { return m_filterType; }
			internal set { m_filterType = value; }
		}

		/// <summary>
		/// If Filter type is RSSI
		/// <para> 0 - 127 =&gt; Signal strength in dBm </para>
		/// </summary>
		public ushort FilterData
		{
			get { return m_filterData; }
			internal set { m_filterData = value; }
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
			
			// Retrieve Filter type[8]
			FilterType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			// Retrieve Filter data[16]
			FilterData = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
	}
}
