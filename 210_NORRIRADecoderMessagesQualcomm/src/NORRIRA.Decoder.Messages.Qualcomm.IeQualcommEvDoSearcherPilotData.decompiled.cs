using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommEvDoSearcherPilotData
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class PeakInfoElement
		{
			private short m_pnPhase_x2;

			private IeQualcommPowerValue_lin_x512 m_c2I;

			public short PN_Phase_x2
			{
				get
				{
					return this.m_pnPhase_x2;
				}
				internal set
				{
					this.m_pnPhase_x2 = value;
				}
			}

			public IeQualcommPowerValue_lin_x512 C2I
			{
				get
				{
					return this.m_c2I;
				}
				internal set
				{
					this.m_c2I = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				PN_Phase_x2 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				IeQualcommPowerValue_lin_x512 ieQualcommPowerValue_lin_x = new IeQualcommPowerValue_lin_x512();
				ieQualcommPowerValue_lin_x.Decode(frame, cursor, context);
				C2I = ieQualcommPowerValue_lin_x;
			}
		}

		private ReadOnlyCollection<PeakInfoElement> m_peakInfo;

		private IeQualcommEvDoSearcherStatus m_status;

		private ushort m_winCenter_x2;

		private ushort m_earliestPeakPos_x2;

		public IeQualcommEvDoSearcherStatus status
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

		public ushort WinCenter_x2
		{
			get
			{
				return this.m_winCenter_x2;
			}
			internal set
			{
				this.m_winCenter_x2 = value;
			}
		}

		public ushort EarliestPeakPos_x2
		{
			get
			{
				return this.m_earliestPeakPos_x2;
			}
			internal set
			{
				this.m_earliestPeakPos_x2 = value;
			}
		}

		public ReadOnlyCollection<PeakInfoElement> PeakInfo
		{
			get
			{
				if (m_peakInfo == null)
				{
					m_peakInfo = new ReadOnlyCollection<PeakInfoElement>(new List<PeakInfoElement>());
				}
				return m_peakInfo;
			}
			internal set
			{
				m_peakInfo = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeQualcommEvDoSearcherStatus ieQualcommEvDoSearcherStatus = new IeQualcommEvDoSearcherStatus();
			ieQualcommEvDoSearcherStatus.Decode(frame, cursor, context);
			status = ieQualcommEvDoSearcherStatus;
			WinCenter_x2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			EarliestPeakPos_x2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<PeakInfoElement> list = new List<PeakInfoElement>(4);
			for (int i = 0; i < 4; i++)
			{
				PeakInfoElement item = new PeakInfoElement();
				item.Decode(frame, cursor, context);
				list.Add(item);
			}
			PeakInfo = new ReadOnlyCollection<PeakInfoElement>(list);
		}

		public IeQualcommEvDoSearcherPilotData()
		{
		}
	}
}
