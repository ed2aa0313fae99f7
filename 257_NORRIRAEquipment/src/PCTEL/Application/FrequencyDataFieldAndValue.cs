/*
 * Gives two implementations of FrequencyData. FrequencyDataField reads and writes its values
 * through fields created against a Message, while FrequencyDataValue only holds them in memory. In
 * FrequencyDataField the order of the field constructor calls fixes the layout: an int frequency,
 * then one unnamed byte, then the bandwidth byte. SizeOfFrequencyData sums those same three widths
 * for code that needs the block length.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;


namespace NORRIRA.Equipment.PCTEL.Application
{
	/// <summary>
	/// Frequency data
	/// </summary>
	[Serializable]
	public class FrequencyDataField : FrequencyData
	{
		#region Private Fields

		private IntField m_frequency;
		private ByteField m_measurementBWType;

		#endregion
		#region Constructors

		/// <summary>
		/// FrequencyData
		/// </summary>
		/// <param name="message"></param>
		/// <param name="frequency"></param>
		public FrequencyDataField(
			Message message,
			int frequency,
			MeasurementBandwidthType bandwidthType
			)
		{
			// The unnamed ByteField between the frequency and the bandwidth type is created only
			// to step over a byte. Values are assigned only after all three fields exist.
			m_frequency = new IntField(message);
			new ByteField(message);
			m_measurementBWType = new ByteField(message);
			m_frequency.Value = frequency;
			m_measurementBWType.Value = (byte)bandwidthType;
		}
		/// <summary>
		/// Used when parsing: it creates the same three fields in the same order but assigns
		/// nothing, so the properties return whatever the message already holds.
		/// </summary>
		public FrequencyDataField(
				Message message
			)
		{
			m_frequency = new IntField(message);
			new ByteField(message);
			m_measurementBWType = new ByteField(message);
		}
		#endregion
		#region Public Properties

		/// <summary>
		/// Frequency
		/// </summary>
		public override Int32 Frequency
		{
			get
			{
				return m_frequency.Value;
			}
			set
			{
				m_frequency.Value = value;
			}
		}

		/// <summary>
		/// MeasurementBWType
		/// </summary>
		public override MeasurementBandwidthType MeasurementBWType
		{
			get
			{
				// The stored byte is cast straight to the enum, so a byte with no matching member
				// gives an unnamed enum value rather than an error.
				return (MeasurementBandwidthType)m_measurementBWType.Value;
			}
			set
			{
				m_measurementBWType.Value = (byte)value;
			}
		}

		/// <summary>
		/// Counts the skipped byte as well as the two named fields, so it must be changed together
		/// with the constructors whenever the layout changes.
		/// </summary>
		internal static int SizeOfFrequencyData
		{
			get
			{
				return IntField.SizeOf
					+ ByteField.SizeOf
					+ ByteField.SizeOf;
			}
		}
		#endregion

	}

	/// <summary>
	/// FrequencyDataValu
	/// </summary>
	public class FrequencyDataValue : FrequencyData
	{
		#region Private Fields

		/// <summary>
		/// There is no message behind these fields, so setting the properties changes no message
		/// bytes.
		/// </summary>
		private Int32 m_frequency;
		private MeasurementBandwidthType m_bandwidthType;

		#endregion
		#region Constructors

		/// <summary>
		/// FrequencyDataValue
		/// </summary>
		/// <param name="frequency"></param>
		/// <param name="bandwidthType"></param>
		public FrequencyDataValue(
			Int32 frequency,
			MeasurementBandwidthType bandwidthType
			)
		{
			this.m_frequency = frequency;
			this.m_bandwidthType = bandwidthType;
		}
		#endregion
		#region Public Properties

		/// <summary>
		/// Frequency
		/// </summary>
		public override Int32 Frequency
		{
			get
			{
				return m_frequency;
			}
			set
			{
				m_frequency = value;
			}
		}

		/// <summary>
		/// MeasurementBWType
		/// </summary>
		public override MeasurementBandwidthType MeasurementBWType
		{
			get
			{
				return m_bandwidthType;
			}
			set
			{
				m_bandwidthType = value;
			}
		}

		#endregion

	}
}
