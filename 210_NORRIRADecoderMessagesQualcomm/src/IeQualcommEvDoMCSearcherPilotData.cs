using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm;

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeQualcommEvDoMCSearcherPilotData
{
	private ReadOnlyCollection<short> m_peakPosition;

	private ReadOnlyCollection<IeQualcommPowerValue_lin_x512> m_peakEnergy;

	private IeQualcommEvDoSearcherStatus m_status;

	private ushort m_winCenter_x2;

	private ushort m_earliestPosition_x2;

	private byte m_comPeaksUsed;

	private IeQualcommCdmaCOMPeakEnergyThreshold m_comPeakEnergyThresh;

	private ushort m_comPosx2;

	public IeQualcommEvDoSearcherStatus status
	{
		get
		{
			return m_status;
		}
		internal set
		{
			m_status = value;
		}
	}

	public ushort WinCenter_x2
	{
		get
		{
			return m_winCenter_x2;
		}
		internal set
		{
			m_winCenter_x2 = value;
		}
	}

	public ushort EarliestPosition_x2
	{
		get
		{
			return m_earliestPosition_x2;
		}
		internal set
		{
			m_earliestPosition_x2 = value;
		}
	}

	public ReadOnlyCollection<short> PeakPosition
	{
		get
		{
			if (m_peakPosition == null)
			{
				m_peakPosition = new ReadOnlyCollection<short>(new List<short>());
			}
			return m_peakPosition;
		}
		internal set
		{
			m_peakPosition = value;
		}
	}

	public ReadOnlyCollection<IeQualcommPowerValue_lin_x512> PeakEnergy
	{
		get
		{
			if (m_peakEnergy == null)
			{
				m_peakEnergy = new ReadOnlyCollection<IeQualcommPowerValue_lin_x512>(new List<IeQualcommPowerValue_lin_x512>());
			}
			return m_peakEnergy;
		}
		internal set
		{
			m_peakEnergy = value;
		}
	}

	public byte COMPeaksUsed
	{
		get
		{
			return m_comPeaksUsed;
		}
		internal set
		{
			m_comPeaksUsed = value;
		}
	}

	public IeQualcommCdmaCOMPeakEnergyThreshold COMPeakEnergyThresh
	{
		get
		{
			return m_comPeakEnergyThresh;
		}
		internal set
		{
			m_comPeakEnergyThresh = value;
		}
	}

	public ushort COMPosx2
	{
		get
		{
			return m_comPosx2;
		}
		internal set
		{
			m_comPosx2 = value;
		}
	}

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeQualcommEvDoSearcherStatus ieQualcommEvDoSearcherStatus = new IeQualcommEvDoSearcherStatus();
		ieQualcommEvDoSearcherStatus.Decode(frame, cursor, context);
		status = ieQualcommEvDoSearcherStatus;
		WinCenter_x2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		EarliestPosition_x2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		List<short> list = new List<short>(6);
		for (int i = 0; i < 6; i++)
		{
			list.Add(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
		}
		PeakPosition = new ReadOnlyCollection<short>(list);
		List<IeQualcommPowerValue_lin_x512> list2 = new List<IeQualcommPowerValue_lin_x512>(6);
		for (int j = 0; j < 6; j++)
		{
			IeQualcommPowerValue_lin_x512 ieQualcommPowerValue_lin_x = new IeQualcommPowerValue_lin_x512();
			ieQualcommPowerValue_lin_x.Decode(frame, cursor, context);
			list2.Add(ieQualcommPowerValue_lin_x);
		}
		PeakEnergy = new ReadOnlyCollection<IeQualcommPowerValue_lin_x512>(list2);
		COMPeaksUsed = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		IeQualcommCdmaCOMPeakEnergyThreshold ieQualcommCdmaCOMPeakEnergyThreshold = new IeQualcommCdmaCOMPeakEnergyThreshold();
		ieQualcommCdmaCOMPeakEnergyThreshold.Decode(frame, cursor, context);
		COMPeakEnergyThresh = ieQualcommCdmaCOMPeakEnergyThreshold;
		COMPosx2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
	}
}
