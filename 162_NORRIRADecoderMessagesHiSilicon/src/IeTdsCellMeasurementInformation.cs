using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTdsCellMeasurementInformation
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class MeasurementResultElement
		{
			private ushort m_frequency;

			private ushort m_cellParameterId;

			private sbyte m_rscp;

			public ushort Frequency
			{
				get
				{
					return m_frequency;
				}
				internal set
				{
					m_frequency = value;
				}
			}

			public ushort CellParameterId
			{
				get
				{
					return m_cellParameterId;
				}
				internal set
				{
					m_cellParameterId = value;
				}
			}

			public sbyte Rscp
			{
				get
				{
					return m_rscp;
				}
				internal set
				{
					m_rscp = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				ushort frequency = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				Frequency = frequency;
				frequency = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				CellParameterId = frequency;
				sbyte rscp = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
				Rscp = rscp;
				cursor.Move(24);
			}
		}

		private ReadOnlyCollection<MeasurementResultElement> m_measurementResult;

		private RrcProtocolStatus m_measurementMode;

		private byte m_validNum;

		public RrcProtocolStatus MeasurementMode
		{
			get
			{
				return m_measurementMode;
			}
			internal set
			{
				m_measurementMode = value;
			}
		}

		public byte ValidNum
		{
			get
			{
				return m_validNum;
			}
			internal set
			{
				m_validNum = value;
			}
		}

		public ReadOnlyCollection<MeasurementResultElement> MeasurementResult
		{
			get
			{
				if (m_measurementResult == null)
				{
					m_measurementResult = new ReadOnlyCollection<MeasurementResultElement>(new List<MeasurementResultElement>());
				}
				return m_measurementResult;
			}
			internal set
			{
				m_measurementResult = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			int num = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			MeasurementMode = (RrcProtocolStatus)num;
			ValidNum = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			cursor.Move(16);
			int num2;
			if ((long)(ulong)ValidNum <= 256L)
			{
				num2 = ValidNum;
			}
			else
			{
				num2 = 256;
			}
			List<MeasurementResultElement> list = new List<MeasurementResultElement>(num2);
			for (int i = 0; i < 256 && i < ValidNum; i++)
			{
				MeasurementResultElement measurementResultElement = new MeasurementResultElement();
				measurementResultElement.Decode(frame, cursor, context);
				list.Add(measurementResultElement);
			}
			MeasurementResult = new ReadOnlyCollection<MeasurementResultElement>(list);
		}
	}
}
