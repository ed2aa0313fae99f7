using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Pctel;

namespace NORRIRA.Decoder.Messages.Pctel
{
	#region IE structures
	/// <summary>
	///  Represents the Frequency List Element
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeFrequencyListElement 
	{
		/// <summary>
		///  Represents the Frequency Element
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class FrequencyDataElement 
		{
			/// <summary>
			/// Frequency
			/// </summary>
			/// <remarks>
			/// uint
			/// </remarks>
			public uint Frequency
			{
				get { return m_frequency; }
				internal set
				{
					Debug.Assert(value>=0);
					m_frequency = value;
				}
			} private uint m_frequency;

			/// <summary>
			/// Reserved
			/// </summary>
			/// <remarks>
			/// byte
			/// </remarks>
			public byte Reserved
			{
				get { return m_reserved; }
				internal set { m_reserved = value; }
			} private byte m_reserved;

			/// <summary>
			/// MeasurementBwType
			/// </summary>
			/// <remarks>
			/// byte
			/// </remarks>
			public byte MeasurementBwType
			{
				get { return m_measurementBwType; }
				internal set { m_measurementBwType = value; }
			} private byte m_measurementBwType;

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Frequency = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				Reserved = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				MeasurementBwType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}
	
		/// <summary>
		/// Length
		/// </summary>
		/// <remarks>
		/// ushort
		/// </remarks>
		public ushort Length
		{
			get { return m_length; }
			internal set { m_length = value; }
		} private ushort m_length;

		/// <summary>
		/// Band
		/// </summary>
		/// <remarks>
		/// PctelBandCodes
		/// </remarks>
		public PctelBandCodes Band
		{
			get { return m_band; }
			internal set { m_band = value; }
		} private PctelBandCodes m_band;

		/// <summary>
		/// NumberOfFrequencies
		/// </summary>
		/// <remarks>
		/// ushort
		/// </remarks>
		public ushort NumberOfFrequencies
		{
			get { return m_numberOfFrequencies; }
			internal set
			{
				Debug.Assert(value>=0 && value<=65536);
				m_numberOfFrequencies = value;
			}
		} private ushort m_numberOfFrequencies;

		/// <summary>
		/// FrequencyData
		/// </summary>
		public ReadOnlyCollection<FrequencyDataElement> FrequencyData
		{
			get 
			{
				if(m_frequencyData == null)
					m_frequencyData = new ReadOnlyCollection<FrequencyDataElement>(new List<FrequencyDataElement>());
				
				return m_frequencyData;
			}
			internal set { m_frequencyData = value; }
		} private ReadOnlyCollection<FrequencyDataElement> m_frequencyData;

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Band = (PctelBandCodes)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor,16);

			NumberOfFrequencies = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			int counter = NumberOfFrequencies & 0xFFFF;
			List<FrequencyDataElement> tempList = new List<FrequencyDataElement>(counter);

			for(int i=0;i<NumberOfFrequencies;i++) 
			{
				FrequencyDataElement tempElement = new FrequencyDataElement();
				tempElement.Decode(frame, cursor, context);
				tempList.Add(tempElement);
			}

			FrequencyData = new ReadOnlyCollection<FrequencyDataElement>(tempList);
		}
	}

	/// <summary>
	/// Loop Count IE
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLoopCountElement 
	{
		/// <summary>
		/// Length
		/// </summary>
		/// <remarks>
		/// ushort
		/// </remarks>
		public ushort Length
		{
			get { return m_length; }
			internal set { m_length = value; }
		} private ushort m_length;

		/// <summary>
		/// LoopCount
		/// </summary>
		/// <remarks>
		/// byte
		/// </remarks>
		public byte LoopCount
		{
			get { return m_loopCount; }
			internal set
			{
				Debug.Assert(value>=0);
				m_loopCount = value;
			}
		}
		private byte m_loopCount;

		/// <summary>
		/// Reserved
		/// </summary>
		/// <remarks>
		/// byte
		/// </remarks>
		public byte Reserved
		{
			get { return m_reserved; }
			internal set { m_reserved = value; }
		} private byte m_reserved;

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			LoopCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Reserved = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}

	/// <summary>
	///  Enhanced Top N Signal Response IE 
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEnhancedTopNSignalResponseElement 
	{
		/// <summary>
		/// Length
		/// </summary>
		/// <remarks>
		/// ushort
		/// </remarks>
		public ushort Length
		{
			get { return m_length; }
			internal set { m_length = value; }
		} private ushort m_length;

		/// <summary>
		/// NumberOfSignals
		/// </summary>
		/// <remarks>
		/// byte
		/// </remarks>
		public byte NumberOfSignals
		{
			get { return m_numberOfSignals; }
			internal set { m_numberOfSignals = value; }
		} private byte m_numberOfSignals;

		/// <summary>
		/// NumberOfTXAntenna
		/// </summary>
		/// <remarks>
		/// byte
		/// </remarks>
		public byte NumberOfTXAntenna
		{
			get { return m_numberOfTXAntenna; }
			internal set
			{
				Debug.Assert(value>=0);
				m_numberOfTXAntenna = value;
			}
		} private byte m_numberOfTXAntenna;

		/// <summary>
		/// CyclicPrefix
		/// </summary>
		/// <remarks>
		/// byte
		/// </remarks>
		public byte CyclicPrefix
		{
			get { return m_cyclicPrefix; }
			internal set
			{
				Debug.Assert(value == 0 || value == 1);
				m_cyclicPrefix = value;
			}
		} private byte m_cyclicPrefix;

		/// <summary>
		/// ReservedforAverageCount
		/// </summary>
		/// <remarks>
		/// byte
		/// </remarks>
		public byte ReservedforAverageCount
		{
			get
			{
				Debug.Assert(m_reservedforAverageCount == 0);
				return m_reservedforAverageCount;
			}
			internal set { m_reservedforAverageCount = value; }
		} private byte m_reservedforAverageCount;

		/// <summary>
		/// NumberOfRXAntenna
		/// </summary>
		/// <remarks>
		/// byte
		/// </remarks>
		public byte NumberOfRXAntenna
		{
			get { return m_numberOfRXAntenna; }
			internal set { m_numberOfRXAntenna = value; }
		} private byte m_numberOfRXAntenna;

		/// <summary>
		/// CarrierRssiData
		/// </summary>
		public ReadOnlyCollection<short> CarrierRssiData
		{
			get 
			{
				Debug.Assert(m_carrierRssiData != null);
				if(m_carrierRssiData ==  null)
					m_carrierRssiData = new ReadOnlyCollection<short>(new List<short>());

				return m_carrierRssiData;
			}
			internal set { m_carrierRssiData = value; }
		} private ReadOnlyCollection<short> m_carrierRssiData;

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			cursor.Move(16);

			NumberOfSignals = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			NumberOfTXAntenna = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			CyclicPrefix = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			ReservedforAverageCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			cursor.Move(72);

			NumberOfRXAntenna = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

			int counter = NumberOfRXAntenna & 0xFFFF;
			List<short> tempList = new List<short>(counter);

			for(int i=0;i<NumberOfRXAntenna && cursor.BitsLeft > 0;i++) 
				tempList.Add(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));

			CarrierRssiData = new ReadOnlyCollection<short>(tempList);
		}
		
	}

	/// <summary>
	/// ScanNumber
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeScanNumberElement 
	{
		/// <summary>
		/// Length
		/// </summary>
		/// <remarks>
		/// ushort
		/// </remarks>
		public ushort Length
		{
			get { return m_length; }
			internal set
			{
				Debug.Assert(value == 2);
				m_length = value;
			}
		} private ushort m_length;

		/// <summary>
		/// ScanNumber
		/// </summary>
		/// <remarks>
		/// ushort
		/// </remarks>
		public ushort ScanNumber
		{
			get
			{
				return m_scanNumber;
			}
			internal set { m_scanNumber = value; }
		} private ushort m_scanNumber;

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			ScanNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}

	/// <summary>
	///  Represents the Top N Signal Response Element
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTopNSignalResponseElement 
	{
		/// <summary>
		/// Length
		/// </summary>
		/// <remarks>
		/// ushort
		/// </remarks>
		public ushort Length
		{
			get { return m_length; }
			internal set
			{
				Debug.Assert(value<=1341);
				m_length = value;
			}
		} private ushort m_length;

		/// <summary>
		/// CarrierRssi_x100
		/// </summary>
		/// <remarks>
		/// short
		/// </remarks>
		public short CarrierRssi_x100
		{
			get { return m_carrierRssi_x100; }
			internal set { m_carrierRssi_x100 = value; }
		} private short m_carrierRssi_x100;

		/// <summary>
		/// NumberOfSignals
		/// </summary>
		/// <remarks>
		/// byte
		/// </remarks>
		public byte NumberOfSignals
		{
			get { return m_numberOfSignals; }
			internal set
			{
				Debug.Assert(value>=1 && value<32);
				m_numberOfSignals = value;
			}
		} private byte m_numberOfSignals;

		/// <summary>
		/// NumberOfAntennaPorts
		/// </summary>
		/// <remarks>
		/// byte
		/// </remarks>
		public byte NumberOfAntennaPorts
		{
			get { return m_numberOfAntennaPorts; }
			internal set
			{
				Debug.Assert(value == 0 || value == 2 || value == 4);
				m_numberOfAntennaPorts = value;
			}
		} private byte m_numberOfAntennaPorts;

		/// <summary>
		/// CyclicPrefix
		/// </summary>
		/// <remarks>
		/// byte
		/// </remarks>
		public byte CyclicPrefix
		{
			get
			{
				return m_cyclicPrefix;
			}
			internal set { m_cyclicPrefix = value; }
		} private byte m_cyclicPrefix;

		/// <summary>
		/// ReservedforAverageCount
		/// </summary>
		/// <remarks>
		/// byte
		/// </remarks>
		public byte ReservedforAverageCount
		{
			get { return m_reservedforAverageCount; }
			internal set
			{
				Debug.Assert(m_reservedforAverageCount == 0);
				m_reservedforAverageCount = value;
			}
		} private byte m_reservedforAverageCount;

		/// <summary>
		/// Reserved
		/// </summary>
		/// <remarks>
		/// ulong
		/// </remarks>
		public ulong Reserved
		{
			get { return m_reserved; }
			internal set { m_reserved = value; }
		} private ulong m_reserved;

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			CarrierRssi_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			NumberOfSignals = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumberOfAntennaPorts = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			CyclicPrefix = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ReservedforAverageCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Reserved = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor);
		}

	}
	#endregion
}
