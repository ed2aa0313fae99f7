using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeWimaxMeasurementDataRec
	{
		private ulong m_timestamp;

		private ushort m_status;

		private ushort m_channel;

		private IeMeasurementConfig m_measurementConfig;

		private IeMeasurementData m_measurementData;

		public ulong Timestamp
		{
			get
			{
				return this.m_timestamp;
			}
			internal set
			{
				this.m_timestamp = value;
			}
		}

		public ushort Status
		{
			get
			{
				return this.m_status;
			}
			internal set
			{
				this.m_status = value;
			}
		}

		public ushort Channel
		{
			get
			{
				return this.m_channel;
			}
			internal set
			{
				this.m_channel = value;
			}
		}

		public IeMeasurementConfig measurementConfig
		{
			get
			{
				return this.m_measurementConfig;
			}
			internal set
			{
				this.m_measurementConfig = value;
			}
		}

		public IeMeasurementData measurementData
		{
			get
			{
				return this.m_measurementData;
			}
			internal set
			{
				this.m_measurementData = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Timestamp = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			this.Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeMeasurementConfig ieMeasurementConfig = new IeMeasurementConfig();
			ieMeasurementConfig.Decode(frame, cursor, context);
			this.measurementConfig = ieMeasurementConfig;
			IeMeasurementData ieMeasurementData = new IeMeasurementData();
			ieMeasurementData.Decode(frame, cursor, context);
			this.measurementData = ieMeasurementData;
		}

		public IeWimaxMeasurementDataRec()
		{
		}
	}
}
