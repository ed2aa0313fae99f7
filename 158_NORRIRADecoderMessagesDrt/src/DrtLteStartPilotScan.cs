namespace NORRIRA.Decoder.Messages.Drt
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Xml.Serialization;
	using System.ComponentModel.Design;	
	using System.Collections.ObjectModel;
	using System.CodeDom.Compiler;

	using NORRIRA.DataModel;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Messages.Internal;	

	using NORRIRA.IdentityRepository;
	using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayNameAttribute("DRT LTE Start Pilot Scan")]
	[global::System.SerializableAttribute()]
	[MessageAttribute(((global::NORRIRA.IdentityRepository.MessageIdentity)(29217)))]
	[MessagePathAttribute("Mode Reports;DRT;LTE")]
	[ParentMessageAttribute(529, typeof(DrtMessage))]
	public class DrtLteStartPilotScan : DrtMessage
	{
		

		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtLteStartPilotScan));
		}

		protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
		{
			return new DrtLteStartPilotScan(identity, data);
		}

		protected DrtLteStartPilotScan(MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		//Task Id
		ushort m_taskId; //@Code Ref Name="TaskId_Data"
		public ushort TaskId
		{
			get
			{
				return m_taskId;
			}
			internal set
			{
				m_taskId = value;
			}
		}

		//band
		IeAsciiString_NullTerminated m_band; //Code Ref Name="band_Data"
		public IeAsciiString_NullTerminated Band
		{
			get
			{
				return m_band;
			}
			internal set
			{
				m_band = value;
			}
		}

		IeChannelVector m_channelVector; //Code Ref Name="channelVector_Data"
		public IeChannelVector channelVector
		{
			get
			{
				return m_channelVector;
			}
			internal set
			{
				m_channelVector = value;
			}
		}

		IeChannelBandwidth m_channelBandwidth; //Code Ref Name="channelBandwidth_Data"
		public IeChannelBandwidth channelBandwidth
		{
			get
			{
				return m_channelBandwidth;
			}
			internal set
			{
				m_channelBandwidth = value;
			}
		}

		ushort m_topNValue; //@Code Ref Name="TopNValue_Data"
		public ushort TopNValue
		{
			get
			{
				return m_topNValue;
			}
			internal set
			{
				m_topNValue = value;
			}
		}

		ushort m_numberOfCellIndex; //@Code Ref Name="numberOfCellIndex_Data"]/Declaration
		public ushort numberOfCellIndex
		{
			get
			{
				return m_numberOfCellIndex;
			}
			internal set
			{
				m_numberOfCellIndex = value;
			}
		}

		private ReadOnlyCollection<IeCellIndex> m_cellIndexList;
		public ReadOnlyCollection<IeCellIndex> CellIndexList
		{
			get
			{
				if (m_cellIndexList == null)
				{
					List<IeCellIndex> list = new List<IeCellIndex>();
					m_cellIndexList = new ReadOnlyCollection<IeCellIndex>(list);
				}
				return m_cellIndexList;
			}
			internal set
			{
				m_cellIndexList = value;
			}
		}

		IeAsciiString_NullTerminated m_scanMode; //@Code Ref Name="scanMode_Data"
		public IeAsciiString_NullTerminated scanMode
		{
			get
			{
				return m_scanMode;
			}
			internal set
			{
				m_scanMode = value;
			}
		}

		IeAsciiString_NullTerminated m_loggingMode; //@Code Ref Name="loggingMode_Data"
		public IeAsciiString_NullTerminated loggingMode
		{
			get
			{
				return m_loggingMode;
			}
			internal set
			{
				m_loggingMode = value;
			}
		}

		byte m_enableAgc; //@Code Ref Name="EnableAgc_Data"
		public byte EnableAgc
		{
			get
			{
				return m_enableAgc;
			}
			internal set
			{
				m_enableAgc = value;
			}
		}

		byte m_enableTdd; //@Code Ref Name="EnableTdd_Data"
		public byte EnableTdd
		{
			get
			{
				return m_enableTdd;
			}
			internal set
			{
				m_enableTdd = value;
			}
		}

		byte m_enableEcp; //@Code Ref Name="EnableEcp_Data"
		public byte EnableEcp
		{
			get
			{
				return m_enableEcp;
			}
			internal set
			{
				m_enableEcp = value;
			}
		}

		ushort m_numAvg; //@Code Ref Name="NumAvg_Data"
		public ushort NumAvg
		{
			get
			{
				return m_numAvg;
			}
			internal set
			{
				m_numAvg = value;
			}
		}

		IeDetectionMode m_detectionMode;
		public IeDetectionMode detectionMode
		{
			get
			{
				return m_detectionMode;
			}
			internal set
			{
				m_detectionMode = value;
			}
		}

		ushort m_numTxPorts; //@Code Ref Name="NumTxPorts_Data"
		public ushort NumTxPorts
		{
			get
			{
				return m_numTxPorts;
			}
			internal set
			{
				m_numTxPorts = value;
			}
		}

		double m_pschDetectThreshold; //@Code Ref Name="PschDetectThreshold_Data"
		public double PschDetectThreshold
		{
			get
			{
				return m_pschDetectThreshold;
			}
			internal set
			{
				m_pschDetectThreshold = value;
			}
		}

		double m_sschDetectThreshold; //@Code Ref Name="SschDetectThreshold_Data"
		public double SschDetectThreshold
		{
			get
			{
				return m_sschDetectThreshold;
			}
			internal set
			{
				m_sschDetectThreshold = value;
			}
		}

		double m_rsDetectThreshold; //@Code Ref Name="RsDetectThreshold_Data"
		public double RsDetectThreshold
		{
			get
			{
				return m_rsDetectThreshold;
			}
			internal set
			{
				m_rsDetectThreshold = value;
			}
		}

		IeLteMeasurementEnable m_measurementEnable;
		public IeLteMeasurementEnable measurementEnable
		{
			get
			{
				return m_measurementEnable;
			}
			internal set
			{
				m_measurementEnable = value;
			}
		}

		private static Func<int, double> s_pschThresholdConverter;

		private static Func<int, double> s_sschThresholdConverter;

		private static Func<int, double> s_rsThresholdConverter;

		protected internal override void DecodeMessage(DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			TaskId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			IeAsciiString_NullTerminated bandData = new IeAsciiString_NullTerminated();
			bandData.Decode(frame, cursor, context);
			Band = bandData;

			IeChannelVector channelVectorData = new IeChannelVector();
			channelVectorData.Decode(frame, cursor, context);
			channelVector = channelVectorData;

			IeChannelBandwidth channelBandwidthData = new IeChannelBandwidth();
			channelBandwidthData.Decode(frame, cursor, context);
			channelBandwidth = channelBandwidthData;

			//@Code Spec="1" Done="0" Ref Name="TopNValue_Data"
            TopNValue = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (TopNValue > 127)
            {
                context.AddRangeFaultWarning(Properties.Resources.DRT_INVALID_TOP_N_VALUE, TopNValue, Properties.Resources.DRT_START_SCAN, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

			//@Code Spec="1" Done="0" Ref Name="numberOfCellIndex_Data"]/Declaration
			numberOfCellIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeCellIndex> _CellIndexList = new List<IeCellIndex>((numberOfCellIndex > 65536) ? 65536 : numberOfCellIndex);
            for (int i = 0; i < numberOfCellIndex; i++)
            {
                IeCellIndex CellIndexObj = new IeCellIndex();
                CellIndexObj.Decode(frame, cursor, context);
                _CellIndexList.Add(CellIndexObj);
            }
            CellIndexList = new ReadOnlyCollection<IeCellIndex>(_CellIndexList);

			IeAsciiString_NullTerminated scanModeData = new IeAsciiString_NullTerminated();
			scanModeData.Decode(frame, cursor, context);
			scanMode = scanModeData;

			IeAsciiString_NullTerminated loggingModeData = new IeAsciiString_NullTerminated();
			loggingModeData.Decode(frame, cursor, context);
			loggingMode = loggingModeData;

			//@Code Spec="1" Done="0" Ref Name="EnableAgc_Data"
			EnableAgc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			//@Code Spec="1" Done="0" Ref Name="EnableTdd_Data"
			EnableTdd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			//@Code Spec="1" Done="0" Ref Name="EnableEcp_Data"
			EnableEcp = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			//@Code Spec="1" Done="0" Ref Name="NumAvg_Data"
			NumAvg = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (NumAvg < 1 || NumAvg > 128)
            {
                context.AddRangeFaultWarning(Properties.Resources.DRT_START_SCAN_INVALID_NUM_AVG, NumAvg, Properties.Resources.DRT_START_SCAN, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

			IeDetectionMode detectionModeData = new IeDetectionMode();
			detectionModeData.Decode(frame, cursor, context);
			detectionMode = detectionModeData;

			//@Code Spec="1" Done="0" Ref Name="NumTxPorts_Data"
			NumTxPorts = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (NumTxPorts < 1 || NumTxPorts > 4)
            {
                context.AddRangeFaultWarning(Properties.Resources.DRT_START_SCAN_NUM_TX_PORTS, NumTxPorts, Properties.Resources.DRT_START_SCAN, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

			//@Code Spec="1" Done="0" Ref Name="PschDetectThreshold_Data"
			//@Code Spec="1.1" Done="0" Ref Name="PschDetectThreshold_autogen_1"
			if (s_pschThresholdConverter == null) 
				s_pschThresholdConverter = i => ((double) i/100);
			int pschValue = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            if(pschValue < -12800 || pschValue > 0)
            {
                context.AddRangeFaultWarning(Properties.Resources.DRT_START_SCAN_PSCH_THRESHOLD, pschValue, Properties.Resources.DRT_START_SCAN, cursor.BitPosition - 32, cursor.BitPosition - 1);
            }
			PschDetectThreshold = s_pschThresholdConverter(pschValue);

			//@Code Spec="1" Done="0" Ref Name="SschDetectThreshold_Data"
			//@Code Spec="1.1" Done="0" Ref Name="SschDetectThreshold_autogen_1"
			if (s_sschThresholdConverter == null) 
				s_sschThresholdConverter = i => ((double) i/100);
			int sschValue = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            if (sschValue < -12800 || sschValue > 0)
            {
                context.AddRangeFaultWarning(Properties.Resources.DRT_START_SCAN_SSCH_THRESHOLD, sschValue, Properties.Resources.DRT_START_SCAN, cursor.BitPosition - 32, cursor.BitPosition - 1);
            }
			SschDetectThreshold = s_sschThresholdConverter(sschValue);

			//@Code Spec="1" Done="0" Ref Name="RsDetectThreshold_Data"
			//@Code Spec="1.1" Done="0" Ref Name="RsDetectThreshold_autogen_1"
			if (s_rsThresholdConverter == null) 
				s_rsThresholdConverter = i => ((double) i/100);
			int rsValue = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            if (rsValue < -12800 || rsValue > 0)
            {
                context.AddRangeFaultWarning(Properties.Resources.DRT_START_SCAN_RS_THRESHOLD, rsValue, Properties.Resources.DRT_START_SCAN, cursor.BitPosition - 32, cursor.BitPosition - 1);
            }
			RsDetectThreshold = s_rsThresholdConverter(rsValue);

			IeLteMeasurementEnable measurementEnableData = new IeLteMeasurementEnable();
			measurementEnableData.Decode(frame, cursor, context);
			measurementEnable = measurementEnableData;

			return;
		}
	}

	// End of source file
}
