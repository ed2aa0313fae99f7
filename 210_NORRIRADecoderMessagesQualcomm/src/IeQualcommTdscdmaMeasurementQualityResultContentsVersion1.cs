using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommTdscdmaMeasurementQualityResultContentsVersion1
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class BlerResultElement
		{
			private byte m_trchId;

			private byte m_trchBler;

			public byte TrchId
			{
				get
				{
					return m_trchId;
				}
				internal set
				{
					m_trchId = value;
				}
			}

			public byte TrchBLER
			{
				get
				{
					return m_trchBler;
				}
				internal set
				{
					m_trchBler = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				TrchId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				bool flag = false;
				if (TrchId <= 0)
				{
					flag = true;
				}
				else if (TrchId >= 1 && TrchId <= 32)
				{
					flag = true;
				}
				if (!flag)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("", 10256), TrchId, gnga8s.qfuvok("", 14033), cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				TrchBLER = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				if (TrchBLER > 63)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("", 34255), TrchBLER, gnga8s.qfuvok("", 15932), cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
			}

			public BlerResultElement()
			{
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class SirResultElement
		{
			private ReadOnlyCollection<byte> m_sir;

			private byte m_cctrchId;

			private byte m_tsNum;

			public byte CctrchId
			{
				get
				{
					return m_cctrchId;
				}
				internal set
				{
					m_cctrchId = value;
				}
			}

			public byte TsNum
			{
				get
				{
					return m_tsNum;
				}
				internal set
				{
					m_tsNum = value;
				}
			}

			public ReadOnlyCollection<byte> Sir
			{
				get
				{
					if (m_sir == null)
					{
						m_sir = new ReadOnlyCollection<byte>(new List<byte>());
					}
					return m_sir;
				}
				internal set
				{
					m_sir = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				CctrchId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				bool flag = false;
				if (CctrchId <= 0)
				{
					flag = true;
				}
				else if (CctrchId >= 1 && CctrchId <= 32)
				{
					flag = true;
				}
				if (!flag)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("", 19584), CctrchId, gnga8s.qfuvok("", 14033), cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				TsNum = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				List<byte> list = new List<byte>(6);
				for (int num = 0; num < 6 && cursor.BitsLeft > 7; num++)
				{
					byte item = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
					list.Add(item);
					if (item > 63)
					{
						context.AddRangeFaultWarning(gnga8s.qfuvok("", 51090), item, gnga8s.qfuvok("", 15932), cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
				}
				Sir = new ReadOnlyCollection<byte>(list);
			}

			public SirResultElement()
			{
			}
		}

		private ReadOnlyCollection<BlerResultElement> m_blerResult;

		private ReadOnlyCollection<SirResultElement> m_sirResult;

		private byte m_measId;

		private byte m_periodRptIncl;

		private byte m_trchNum;

		private byte m_cctrchNum;

		public byte MeasId
		{
			get
			{
				return m_measId;
			}
			internal set
			{
				m_measId = value;
			}
		}

		public byte PeriodRptIncl
		{
			get
			{
				return m_periodRptIncl;
			}
			internal set
			{
				m_periodRptIncl = value;
			}
		}

		public byte TrchNum
		{
			get
			{
				return m_trchNum;
			}
			internal set
			{
				m_trchNum = value;
			}
		}

		public byte CctrchNum
		{
			get
			{
				return m_cctrchNum;
			}
			internal set
			{
				m_cctrchNum = value;
			}
		}

		public ReadOnlyCollection<BlerResultElement> BlerResult
		{
			get
			{
				if (m_blerResult == null)
				{
					m_blerResult = new ReadOnlyCollection<BlerResultElement>(new List<BlerResultElement>());
				}
				return m_blerResult;
			}
			internal set
			{
				m_blerResult = value;
			}
		}

		public ReadOnlyCollection<SirResultElement> SirResult
		{
			get
			{
				if (m_sirResult == null)
				{
					m_sirResult = new ReadOnlyCollection<SirResultElement>(new List<SirResultElement>());
				}
				return m_sirResult;
			}
			internal set
			{
				m_sirResult = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			uint uint32LittleEndian = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			byte[] array = new byte[2];
			ReverseCursor reverseCursor = new ReverseCursor(16, interpretAsBits: true);
			array[0] = (byte)((uint32LittleEndian >> 8) & 0xFF);
			array[1] = (byte)(uint32LittleEndian & 0xFF);
			MeasId = (byte)DataBitConverter.ToUInt32BigEndian(array, reverseCursor, 5);
			PeriodRptIncl = (byte)DataBitConverter.ToUInt32BigEndian(array, reverseCursor, 1);
			TrchNum = (byte)DataBitConverter.ToUInt32BigEndian(array, reverseCursor, 6);
			CctrchNum = (byte)DataBitConverter.ToUInt32BigEndian(array, reverseCursor, 4);
			cursor.Move(8);
			int num = ((TrchNum <= 64) ? TrchNum : 64);
			List<BlerResultElement> list = new List<BlerResultElement>(num);
			for (int i = 0; i < num; i++)
			{
				BlerResultElement blerResultElement = new BlerResultElement();
				blerResultElement.Decode(frame, cursor, context);
				list.Add(blerResultElement);
			}
			BlerResult = new ReadOnlyCollection<BlerResultElement>(list);
			int num2 = ((CctrchNum <= 16) ? CctrchNum : 16);
			List<SirResultElement> list2 = new List<SirResultElement>(num2);
			for (int j = 0; j < num2; j++)
			{
				SirResultElement sirResultElement = new SirResultElement();
				sirResultElement.Decode(frame, cursor, context);
				list2.Add(sirResultElement);
			}
			SirResult = new ReadOnlyCollection<SirResultElement>(list2);
		}

		public IeQualcommTdscdmaMeasurementQualityResultContentsVersion1()
		{
		}
	}
}
