namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using System.CodeDom.Compiler;
	using System;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeQualcommGeneralizedSearcherSubPacket
	{
		private byte subPacketId;
		private byte subPacketVersion;
		private ushort subPacketSize;
		private IeQualcommGeneralizedSearcher_SearcherStatus optionalSearcherStatus;
		private IeQualcommGeneralizedSearcher_RF optionalRF;
		private IeQualcommGeneralizedSearcher_ActiveInfo optionalActiveInfo;
		private IeQualcommGeneralizedSearcher_FingerInfo optionalFingerInfo;
		private IeQualcommGeneralizedSearcher_FilteredPilotSymbol optionalFilteredPilotSymbol;
		private IeQualcommGeneralizedSearcher_Searcher1 optionalSearcher1;
		private IeQualcommGeneralizedSearcher_Searcher4 optionalSearcher4;
		private IeQualcommGeneralizedSearcher_SleepStatistics optionalSleepStatistics;
		private IeQualcommGeneralizedSearcher_QPCH optionalQpch;
		private IeQualcommGeneralizedSearcher_AFC optionalAfc;
		private IeQualcommGeneralizedSearcher_TrafficDemodStatus optionalTrafficDemodStatus;
		private IeQualcommGeneralizedSearcher_ChannelEstimator optionalChannelEstimator;
		private IeQualcommGeneralizedSearcher_AcquisitionInfo optionalAcquisitionInfo;
		private IeQualcommGeneralizedSearcher_TcCallStatistics optionalTcCallStatistics;
		private IeQualcommGeneralizedSearcher_IdleDemodStatistics optionalIdleDemodStatistics;

		public  byte SubPacketID
		{
			get
			{
				return this.subPacketId;
			}
			internal set
			{
				this.subPacketId = value;
			}
		}

		public  byte SubPacketVersion
		{
			get
			{
				return this.subPacketVersion;
			}
			internal set
			{
				this.subPacketVersion = value;
			}
		}

		public  ushort SubPacketSize
		{
			get
			{
				return this.subPacketSize;
			}
			internal set
			{
				this.subPacketSize = value;
			}
		}

		public  IeQualcommGeneralizedSearcher_SearcherStatus OptionalSearcherStatus
		{
			get
			{
				return this.optionalSearcherStatus;
			}
			internal set
			{
				this.optionalSearcherStatus = value;
			}
		}

		public  IeQualcommGeneralizedSearcher_RF OptionalRF
		{
			get
			{
				return this.optionalRF;
			}
			internal set
			{
				this.optionalRF = value;
			}
		}

		public  IeQualcommGeneralizedSearcher_ActiveInfo OptionalActiveInfo
		{
			get
			{
				return this.optionalActiveInfo;
			}
			internal set
			{
				this.optionalActiveInfo = value;
			}
		}

		public  IeQualcommGeneralizedSearcher_FingerInfo OptionalFingerInfo
		{
			get
			{
				return this.optionalFingerInfo;
			}
			internal set
			{
				this.optionalFingerInfo = value;
			}
		}

		public  IeQualcommGeneralizedSearcher_FilteredPilotSymbol OptionalFilteredPilotSymbol
		{
			get
			{
				return this.optionalFilteredPilotSymbol;
			}
			internal set
			{
				this.optionalFilteredPilotSymbol = value;
			}
		}

		public  IeQualcommGeneralizedSearcher_Searcher1 OptionalSearcher1
		{
			get
			{
				return this.optionalSearcher1;
			}
			internal set
			{
				this.optionalSearcher1 = value;
			}
		}

		public  IeQualcommGeneralizedSearcher_Searcher4 OptionalSearcher4
		{
			get
			{
				return this.optionalSearcher4;
			}
			internal set
			{
				this.optionalSearcher4 = value;
			}
		}

		public  IeQualcommGeneralizedSearcher_SleepStatistics OptionalSleepStatistics
		{
			get
			{
				return this.optionalSleepStatistics;
			}
			internal set
			{
				this.optionalSleepStatistics = value;
			}
		}

		public  IeQualcommGeneralizedSearcher_QPCH OptionalQpch
		{
			get
			{
				return this.optionalQpch;
			}
			internal set
			{
				this.optionalQpch = value;
			}
		}

		public  IeQualcommGeneralizedSearcher_AFC OptionalAfc
		{
			get
			{
				return this.optionalAfc;
			}
			internal set
			{
				this.optionalAfc = value;
			}
		}

		public  IeQualcommGeneralizedSearcher_TrafficDemodStatus OptionalTrafficDemodStatus
		{
			get
			{
				return this.optionalTrafficDemodStatus;
			}
			internal set
			{
				this.optionalTrafficDemodStatus = value;
			}
		}

		public  IeQualcommGeneralizedSearcher_ChannelEstimator OptionalChannelEstimator
		{
			get
			{
				return this.optionalChannelEstimator;
			}
			internal set
			{
				this.optionalChannelEstimator = value;
			}
		}

		public  IeQualcommGeneralizedSearcher_AcquisitionInfo OptionalAcquisitionInfo
		{
			get
			{
				return this.optionalAcquisitionInfo;
			}
			internal set
			{
				this.optionalAcquisitionInfo = value;
			}
		}

		public  IeQualcommGeneralizedSearcher_TcCallStatistics OptionalTcCallStatistics
		{
			get
			{
				return this.optionalTcCallStatistics;
			}
			internal set
			{
				this.optionalTcCallStatistics = value;
			}
		}

		public  IeQualcommGeneralizedSearcher_IdleDemodStatistics OptionalIdleDemodStatistics
		{
			get
			{
				return this.optionalIdleDemodStatistics;
			}
			internal set
			{
				this.optionalIdleDemodStatistics = value;
			}
		}

		public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			SubPacketID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SubPacketVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SubPacketSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			cursor.PushBitLimit((SubPacketSize - 4) * 8);
			try
			{
				switch (SubPacketID)
				{
					case 1:
						var searcherStatus = new IeQualcommGeneralizedSearcher_SearcherStatus();
						searcherStatus.Decode(frame, cursor, context);
						OptionalSearcherStatus = searcherStatus;
						break;
					case 2:
						var rF = new IeQualcommGeneralizedSearcher_RF();
						rF.Decode(frame, cursor, context);
						OptionalRF = rF;
						break;
					case 3:
						var activeInfo = new IeQualcommGeneralizedSearcher_ActiveInfo();
						activeInfo.Decode(frame, cursor, context);
						OptionalActiveInfo = activeInfo;
						break;
					case 4:
						var fingerInfo = new IeQualcommGeneralizedSearcher_FingerInfo();
						fingerInfo.Decode(frame, cursor, context);
						OptionalFingerInfo = fingerInfo;
						break;
					case 5:
						var filteredPilotSymbol = new IeQualcommGeneralizedSearcher_FilteredPilotSymbol();
						filteredPilotSymbol.Decode(frame, cursor, context);
						OptionalFilteredPilotSymbol = filteredPilotSymbol;
						break;
					case 6:
						var searcher1 = new IeQualcommGeneralizedSearcher_Searcher1();
						searcher1.Decode(frame, cursor, context);
						OptionalSearcher1 = searcher1;
						break;
					case 7:
						var searcher4 = new IeQualcommGeneralizedSearcher_Searcher4();
						searcher4.Decode(frame, cursor, context);
						OptionalSearcher4 = searcher4;
						break;
					case 8:
						var sleepStatistics = new IeQualcommGeneralizedSearcher_SleepStatistics();
						sleepStatistics.Decode(frame, cursor, context);
						OptionalSleepStatistics = sleepStatistics;
						break;
					case 9:
						var qpch = new IeQualcommGeneralizedSearcher_QPCH();
						qpch.Decode(frame, cursor, context);
						OptionalQpch = qpch;
						break;
					case 10:
						var afc = new IeQualcommGeneralizedSearcher_AFC();
						afc.Decode(frame, cursor, context);
						OptionalAfc = afc;
						break;
					case 11:
						var trafficDemodStatus = new IeQualcommGeneralizedSearcher_TrafficDemodStatus();
						trafficDemodStatus.Decode(frame, cursor, context);
						OptionalTrafficDemodStatus = trafficDemodStatus;
						break;
					case 12:
						var channelEstimator = new IeQualcommGeneralizedSearcher_ChannelEstimator();
						channelEstimator.Decode(frame, cursor, context);
						OptionalChannelEstimator = channelEstimator;
						break;
					case 13:
						var acquisitionInfo = new IeQualcommGeneralizedSearcher_AcquisitionInfo();
						acquisitionInfo.Decode(frame, cursor, context);
						OptionalAcquisitionInfo = acquisitionInfo;
						break;
					case 14:
						var tcCallStatistics = new IeQualcommGeneralizedSearcher_TcCallStatistics();
						tcCallStatistics.Decode(frame, cursor, context);
						OptionalTcCallStatistics = tcCallStatistics;
						break;
					case 18:
						var idleDemodStatistics = new IeQualcommGeneralizedSearcher_IdleDemodStatistics();
						idleDemodStatistics.Decode(frame, cursor, context);
						OptionalIdleDemodStatistics = idleDemodStatistics;
						break;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
