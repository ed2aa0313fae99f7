using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeClockData
	{
		private uint m_Ref_count;
		private ushort m_Week_number;
		private uint m_Gps_ms;
		private uint m_Time_bias;
		private uint m_Time_uncertainty;
		private ushort m_Ms_ambiguity;
		private uint m_Freq_bias;
		private uint m_Freq_uncertainty;
		private byte m_Private_1;
		private uint m_Private_2;
		private uint m_Reserved_1;
		private uint m_Reserved_2;

		/// <summary>
		/// FIELD: REF_COUNT
		/// Reference counter.
		/// </summary>
		public uint REF_COUNT
		{
			get { return this.m_Ref_count; }
			internal set { this.m_Ref_count = value; }
		}

		/// <summary>
		/// FIELD: WEEK_NUMBER
		/// Absolute GPS week number
		/// </summary>
		public ushort WEEK_NUMBER
		{
			get { return this.m_Week_number; }
			internal set { this.m_Week_number = value; }
		}

		/// <summary>
		/// FIELD: GPS_MS
		/// GPS time of day in unit of milliseconds
		/// </summary>
		public uint GPS_MS
		{
			get { return this.m_Gps_ms; }
			internal set { this.m_Gps_ms = value; }
		}

		/// <summary>
		/// FIELD: TIME_BIAS
		/// This field is an estimate of the local clock bias, in microseconds.
		/// </summary>
		public uint TIME_BIAS
		{
			get { return this.m_Time_bias; }
			internal set { this.m_Time_bias = value; }
		}

		/// <summary>
		/// FIELD: TIME_UNCERTAINTY
		/// This field is an uncertainty estimate for TIME_BIAS, in microseconds
		/// </summary>
		public uint TIME_UNCERTAINTY
		{
			get { return this.m_Time_uncertainty; }
			internal set { this.m_Time_uncertainty = value; }
		}

		/// <summary>
		/// FIELD: MS_AMBIGUITY
		/// This field determines whether GPS_MS is an ambiguous value.
		/// </summary>
		public ushort MS_AMBIGUITY
		{
			get { return this.m_Ms_ambiguity; }
			internal set { this.m_Ms_ambiguity = value; }
		}

		/// <summary>
		/// FIELD: FREQ_BIAS
		/// This field is an estimate of the local clock frequency bias, in whole ppb (parts per billion).
		/// </summary>
		public uint FREQ_BIAS
		{
			get { return this.m_Freq_bias; }
			internal set { this.m_Freq_bias = value; }
		}

		/// <summary>
		/// FIELD: FREQ_UNCERTAINTY
		/// This field is an uncertainty estimate for FREQ_BIAS, in whole ppb (parts per billion).
		/// </summary>
		public uint FREQ_UNCERTAINTY
		{
			get { return this.m_Freq_uncertainty; }
			internal set { this.m_Freq_uncertainty = value; }
		}

		/// <summary>
		/// FIELD: PRIVATE_1
		/// This field provides private information about the clock fix.
		/// </summary>
		public byte PRIVATE_1
		{
			get { return this.m_Private_1; }
			internal set { this.m_Private_1 = value; }
		}

		/// <summary>
		/// FIELD: PRIVATE_2
		/// This field is the second private field.
		/// </summary>
		public uint PRIVATE_2
		{
			get { return this.m_Private_2; }
			internal set { this.m_Private_2 = value; }
		}

		/// <summary>
		/// FIELD: RESERVED_1
		/// This field is reserved for future use.
		/// </summary>
		public uint RESERVED_1
		{
			get { return this.m_Reserved_1; }
			internal set { this.m_Reserved_1 = value; }
		}

		/// <summary>
		/// FIELD: RESERVED_2
		/// This field is reserved for future use.
		/// </summary>
		public uint RESERVED_2
		{
			get { return this.m_Reserved_2; }
			internal set { this.m_Reserved_2 = value; }
		}

		/// <summary>
		/// Decodes General Positioning Burst - MGP Data Clock Structure
		/// (QUALCOMM Proprietary IS-801a enc message - Data Clock Translation)from the current
		/// buffer data starting at <paramref name="cursor"/>.
		/// The decoded result is stored in the current instance.
		/// </summary>
		/// <param name="frame">The data frame.</param>
		/// <param name="cursor">Data cursor at which to start decoding.</param>
		/// <param name="context">The decoder context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// FIELD: Ref_count
			this.REF_COUNT = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			// FIELD: Week_number
			this.WEEK_NUMBER = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			// FIELD: Gps_ms
			this.GPS_MS = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			// FIELD: Time_bias
			this.TIME_BIAS = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			// FIELD: Time_uncertainty
			this.TIME_UNCERTAINTY = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			// FIELD: Ms_ambiguity
			this.MS_AMBIGUITY = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			// FIELD: Freq_bias
			this.FREQ_BIAS = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			// FIELD: Freq_uncertainty
			this.FREQ_UNCERTAINTY = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			// FIELD: Private_1
			this.PRIVATE_1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			// FIELD: Private_2
			this.PRIVATE_2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			// FIELD: Reserved_1
			this.RESERVED_1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			// FIELD: Reserved_2
			this.RESERVED_2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

		}
	}
}
