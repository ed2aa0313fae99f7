using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  /// <summary>Class that implements the Lte Rlc Dl Statistics Subpacket</summary>
  [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeLteRlcDlStatisticsSubpacket
  {
    #region Member variables
    private IeSaveBitPosition m_startBitPos;
    private byte m_numberOfLogicalChannels;
    private uint m_numberOfTimesTheRlcToPdcpQueueIsFull;
    private uint m_numberOfRlcDlErrorsThatOccurredDuringTheCurrentCall;
    private IeLteRlcDlStatisticsSubpacket.TagVerLt3 m_optionalVerLt3;
    private IeLteRlcDlStatisticsSubpacket.TagVer3 m_optionalVer3;

    #endregion
    #region Public accessor methods
    /// <summary>get/set for StartBitPos. It is the start bitposition
    /// </summary>
    public IeSaveBitPosition StartBitPos
    {
      get
      {
        return this.m_startBitPos;
      }

      internal set
      {
        this.m_startBitPos = value;
      }
    }

    /// <summary>get/set for NumberOfLogicalChannels</summary>
    public byte NumberOfLogicalChannels
    {
      get
      {
        return this.m_numberOfLogicalChannels;
      }

      internal set
      {
        this.m_numberOfLogicalChannels = value;
      }
    }

    /// <summary>get/set for NumberOfTimesTheRlcToPdcpQueueIsFull. 
    /// Number of times the RLC to PDCP queue is full
    /// </summary>
    public uint NumberOfTimesTheRlcToPdcpQueueIsFull
    {
      get
      {
        return this.m_numberOfTimesTheRlcToPdcpQueueIsFull;
      }

      internal set
      {
        this.m_numberOfTimesTheRlcToPdcpQueueIsFull = value;
      }
    }

    /// <summary>get/set for NumberOfRlcDlErrorsThatOccurredDuringTheCurrentCall. 
    /// Number of RLC downlink errors that occurred during the current call
    /// </summary>
    public uint NumberOfRlcDlErrorsThatOccurredDuringTheCurrentCall
    {
      get
      {
        return this.m_numberOfRlcDlErrorsThatOccurredDuringTheCurrentCall;
      }

      internal set
      {
        this.m_numberOfRlcDlErrorsThatOccurredDuringTheCurrentCall = value;
      }
    }

    /// <summary>get/set for OptionalVerLt3</summary>
    public IeLteRlcDlStatisticsSubpacket.TagVerLt3 OptionalVerLt3
    {
      get
      {
        return this.m_optionalVerLt3;
      }

      internal set
      {
        this.m_optionalVerLt3 = value;
      }
    }

    /// <summary>get/set for OptionalVer3</summary>
    public IeLteRlcDlStatisticsSubpacket.TagVer3 OptionalVer3
    {
      get
      {
        return this.m_optionalVer3;
      }

      internal set
      {
        this.m_optionalVer3 = value;
      }
    }

    #endregion
    #region Public methods for decoding
    /// <summary>Method that decodes an instance of the Lte Rlc Dl Statistics Subpacket</summary>
    /// <param name="frame">The data frame that contains the packed informations</param>
    /// <param name="cursor">A cursor to the current byte in the packed message</param>
    /// <param name="context">The DecoderContext that keeps track of all necessary information</param>
    /// <param name="SubPacketVersion">Sub Packet Version</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubPacketVersion)
    {
      IeSaveBitPosition saveBitPosition = new IeSaveBitPosition();
      saveBitPosition.Decode(frame, cursor, context);
      this.StartBitPos = saveBitPosition;
      this.NumberOfLogicalChannels = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.NumberOfTimesTheRlcToPdcpQueueIsFull = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
      this.NumberOfRlcDlErrorsThatOccurredDuringTheCurrentCall = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
      if (SubPacketVersion < 3)
      {
        TagVerLt3 tagVerLt3 = new TagVerLt3();
        tagVerLt3.Decode(frame, cursor, context, this.NumberOfLogicalChannels, SubPacketVersion);
        this.OptionalVerLt3 = tagVerLt3;
      }
      else if (SubPacketVersion == 3)
      {
        TagVer3 tagVer3 = new TagVer3();
        tagVer3.Decode(frame, cursor, context, this.NumberOfLogicalChannels);
        this.OptionalVer3 = tagVer3;
      }
    }

    #endregion
    #region Constructor

    /// <summary>Constructor</summary>
    public IeLteRlcDlStatisticsSubpacket()
    {
    }

    #endregion
    #region Nested type: TagVerLt3

    /// <summary>Class that decodes an instance of Tag Ver Lt 3</summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagVerLt3
    {
      #region Member variables
      private ReadOnlyCollection<IeLteRlcDlStatisticsSubpacket.TagVerLt3.LogicalChannelsElement> m_logicalChannels;
      private IeSaveBitPosition m_endBitPos;

      #endregion
      #region Public accessor methods
      /// <summary>get/set for LogicalChannels</summary>
      public ReadOnlyCollection<IeLteRlcDlStatisticsSubpacket.TagVerLt3.LogicalChannelsElement> LogicalChannels
      {
        get
        {
          if (this.m_logicalChannels == null)
          {
            this.m_logicalChannels = new ReadOnlyCollection<IeLteRlcDlStatisticsSubpacket.TagVerLt3.LogicalChannelsElement>((IList<IeLteRlcDlStatisticsSubpacket.TagVerLt3.LogicalChannelsElement>) new List<IeLteRlcDlStatisticsSubpacket.TagVerLt3.LogicalChannelsElement>());
          }

          return this.m_logicalChannels;
        }

        internal set
        {
          this.m_logicalChannels = value;
        }
      }

      /// <summary>get/set for EndBitPos. It is the end bitposition
      /// </summary>
      public IeSaveBitPosition EndBitPos
      {
        get
        {
          return this.m_endBitPos;
        }

        internal set
        {
          this.m_endBitPos = value;
        }
      }

      #endregion
      #region Public methods for decoding
      /// <summary>Method that decodes an instance of the Tag Ver Lt 3</summary>
      /// <param name="frame">The data frame that contains the packed informations</param>
      /// <param name="cursor">A cursor to the current byte in the packed message</param>
      /// <param name="context">The DecoderContext that keeps track of all necessary information</param>
      /// <param name="NumberOfLogicalChannels">Number Of Logical Channels</param>
      /// <param name="SubPacketVersion">Sub Packet Version</param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumberOfLogicalChannels, byte SubPacketVersion)
      {
        int capacity = NumberOfLogicalChannels > 256 ? 256 : (int) NumberOfLogicalChannels;
        List<IeLteRlcDlStatisticsSubpacket.TagVerLt3.LogicalChannelsElement> logicalChannelsElementList = new List<IeLteRlcDlStatisticsSubpacket.TagVerLt3.LogicalChannelsElement>(capacity);
        for (int index = 0; index < 256 && index < (int) NumberOfLogicalChannels; index++)
        {
          IeLteRlcDlStatisticsSubpacket.TagVerLt3.LogicalChannelsElement logicalChannelsElement = new IeLteRlcDlStatisticsSubpacket.TagVerLt3.LogicalChannelsElement();
          logicalChannelsElement.Decode(frame, cursor, context, SubPacketVersion);
          logicalChannelsElementList.Add(logicalChannelsElement);
        }

        this.LogicalChannels = new ReadOnlyCollection<IeLteRlcDlStatisticsSubpacket.TagVerLt3.LogicalChannelsElement>((IList<IeLteRlcDlStatisticsSubpacket.TagVerLt3.LogicalChannelsElement>) logicalChannelsElementList);
        IeSaveBitPosition saveBitPosition = new IeSaveBitPosition();
        saveBitPosition.Decode(frame, cursor, context);
        this.EndBitPos = saveBitPosition;
      }

      #endregion
      #region Constructor

      /// <summary>Constructor</summary>
      public TagVerLt3()
      {
      }

      #endregion
      #region Nested type: LogicalChannelsElement

      /// <summary>Class that decodes an instance of Logical Channels Element</summary>
      [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class LogicalChannelsElement
      {
        #region Member variables
        private byte m_radioBearerConfigurationIndex;
        private LteRlcMode m_logicalChannelMode;
        private uint m_numberOfRlcReestablishmentsSinceRadioBearerActivation;
        private uint m_numberOfRlcDataPdusReceived;
        private uint m_totalRlcDataPdusInBytesReceived;
        private uint m_numberOfRlcStatusPdusReceivedAndForwardedToUplink;
        private uint m_numberOfRlcStatusPdusReceivedInBytesForwardedToUplink;
        private uint m_numberOfInvalidRlcPduReceived;
        private uint m_numberOfInvalidPduInBytesReceived;
        private uint m_numberOfRetransmittedPdusFromReceiverPerspective;
        private uint m_numberOfRetransmittedPdusInBytesFromReceiverPerspective;
        private uint m_numberOfCompleteDuplicateRlcPdusReceived;
        private uint m_numberOfCompleteDuplicateBytesReceived;
        private uint m_numberOfPdusDroppedExcludingDup;
        private uint m_numberOfBytesDroppedExcludingDup;
        private uint? m_optionalNumberOfPdusDroppedDueToFlowControl;
        private uint? m_optionalNumberOfBytesDroppedDueToFlowControl;
        private uint m_numberOfRlcSdusReassembled;
        private uint m_numberOfBytesReassembled;
        private uint m_numberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishment;
        private uint m_numberOfControlPdusSent;
        private uint m_numberOfCompleteRlcPduNacksSent;
        private uint m_numberOfRlcSegmentsNackSent;
        private uint m_numberOfTimesT_ReorderingTimerExpired;
        private uint m_numberOfRlcDataPdusReceivedSinceTheLastRlcReestablishment;
        private uint m_rlcDataPdusInBytesReceivedSinceTheLastRlcReestablishment;
        private uint m_numberOfRlcStatusPdusReceivedAndForwardedToUplinkSinceTheLastRlcReestablishment;
        private uint m_numberOfRlcStatusPdusReceivedInBytesForwardedToUplinkSinceTheLastRlcReestablishment;
        private uint m_numberOfInvalidRlcPduReceivedSinceTheLastRlcReestablishment;
        private uint m_numberOfInvalidPduInBytesReceivedSinceTheLastRlcReestablishment;
        private uint m_numberOfRetransmittedPdusSinceTheLastRlcReestablishmentFromReceiverPerspective;
        private uint m_numberOfRetransmittedPdusInBytesSinceTheLastRlcReestablishmentFromReceiverPerspective;
        private uint m_numberOfCompleteDuplicateRlcPdusReceivedSinceTheLastRlcReestablishment;
        private uint m_numberOfCompleteDuplicateBytesReceivedSinceTheLastRlcReestablishment;
        private uint m_numberOfPdusDroppedSinceTheLastRlcReestablishmentExcludingDup;
        private uint m_numberOfBytesDroppedSinceTheLastRlcReestablishmentExcludingDup;
        private uint? m_optionalNumberOfPdusDroppedDueToFlowControlSinceTheLastRlcReestablishment;
        private uint? m_optionalNumberOfBytesDroppedDueToFlowControlSinceTheLastRlcReestablishment;
        private uint m_numberOfRlcSdusForwardedToPdcpSinceTheLastRlcReestablishment;
        private uint m_numberOfBytesForwardedToPdcpSinceTheLastRlcReestablishment;
        private uint m_numberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishmentSinceTheLastRlcReestablishment;
        private uint m_numberOfControlPdusSentSinceTheLastRlcReestablishment;
        private uint m_numberOfCompleteRlcPduNacksSentSinceTheLastRlcReestablishment;
        private uint m_numberOfRlcSegmentsNackSentSinceTheLastRlcReestablishment;
        private uint m_numberOfTimesT_ReorderingTimerExpiredSinceTheLastRlcReestablishment;

        #endregion
        #region Public accessor methods
        /// <summary>get/set for RadioBearerConfigurationIndex</summary>
        public byte RadioBearerConfigurationIndex
        {
          get
          {
            return this.m_radioBearerConfigurationIndex;
          }

          internal set
          {
            this.m_radioBearerConfigurationIndex = value;
          }
        }

        /// <summary>get/set for LogicalChannelMode. Logical channel RLC configuration mode</summary>
        public LteRlcMode LogicalChannelMode
        {
          get
          {
            return this.m_logicalChannelMode;
          }

          internal set
          {
            this.m_logicalChannelMode = value;
          }
        }

        /// <summary>get/set for NumberOfRlcReestablishmentsSinceRadioBearerActivation. Number of RLC reestablishments since radio bearer activation</summary>
        public uint NumberOfRlcReestablishmentsSinceRadioBearerActivation
        {
          get
          {
            return this.m_numberOfRlcReestablishmentsSinceRadioBearerActivation;
          }

          internal set
          {
            this.m_numberOfRlcReestablishmentsSinceRadioBearerActivation = value;
          }
        }

        /// <summary>get/set for NumberOfRlcDataPdusReceived. Number of RLC data PDUs received</summary>
        public uint NumberOfRlcDataPdusReceived
        {
          get
          {
            return this.m_numberOfRlcDataPdusReceived;
          }

          internal set
          {
            this.m_numberOfRlcDataPdusReceived = value;
          }
        }

        /// <summary>get/set for TotalRlcDataPdusInBytesReceived. Total RLC data PDUs in bytes received</summary>
        public uint TotalRlcDataPdusInBytesReceived
        {
          get
          {
            return this.m_totalRlcDataPdusInBytesReceived;
          }

          internal set
          {
            this.m_totalRlcDataPdusInBytesReceived = value;
          }
        }

        /// <summary>get/set for NumberOfRlcStatusPdusReceivedAndForwardedToUplink. Number of RLC status PDUs received and forwarded to uplink</summary>
        public uint NumberOfRlcStatusPdusReceivedAndForwardedToUplink
        {
          get
          {
            return this.m_numberOfRlcStatusPdusReceivedAndForwardedToUplink;
          }

          internal set
          {
            this.m_numberOfRlcStatusPdusReceivedAndForwardedToUplink = value;
          }
        }

        /// <summary>get/set for NumberOfRlcStatusPdusReceivedInBytesForwardedToUplink. Number of RLC status PDUs received in bytes forwarded to uplink</summary>
        public uint NumberOfRlcStatusPdusReceivedInBytesForwardedToUplink
        {
          get
          {
            return this.m_numberOfRlcStatusPdusReceivedInBytesForwardedToUplink;
          }

          internal set
          {
            this.m_numberOfRlcStatusPdusReceivedInBytesForwardedToUplink = value;
          }
        }

        /// <summary>get/set for NumberOfInvalidRlcPduReceived. Number of invalid RLC PDU received</summary>
        public uint NumberOfInvalidRlcPduReceived
        {
          get
          {
            return this.m_numberOfInvalidRlcPduReceived;
          }

          internal set
          {
            this.m_numberOfInvalidRlcPduReceived = value;
          }
        }

        /// <summary>get/set for NumberOfInvalidPduInBytesReceived. Number of invalid PDU in bytes received</summary>
        public uint NumberOfInvalidPduInBytesReceived
        {
          get
          {
            return this.m_numberOfInvalidPduInBytesReceived;
          }

          internal set
          {
            this.m_numberOfInvalidPduInBytesReceived = value;
          }
        }

        /// <summary>get/set for NumberOfRetransmittedPdusFromReceiverPerspective. Number of retransmitted PDUs from receiver perspective</summary>
        public uint NumberOfRetransmittedPdusFromReceiverPerspective
        {
          get
          {
            return this.m_numberOfRetransmittedPdusFromReceiverPerspective;
          }

          internal set
          {
            this.m_numberOfRetransmittedPdusFromReceiverPerspective = value;
          }
        }

        /// <summary>get/set for NumberOfRetransmittedPdusInBytesFromReceiverPerspective. Number of retransmitted PDUs in bytes from receiver perspective</summary>
        public uint NumberOfRetransmittedPdusInBytesFromReceiverPerspective
        {
          get
          {
            return this.m_numberOfRetransmittedPdusInBytesFromReceiverPerspective;
          }

          internal set
          {
            this.m_numberOfRetransmittedPdusInBytesFromReceiverPerspective = value;
          }
        }

        /// <summary>get/set for NumberOfCompleteDuplicateRlcPdusReceived. Number of complete duplicate RLC PDUs received</summary>
        public uint NumberOfCompleteDuplicateRlcPdusReceived
        {
          get
          {
            return this.m_numberOfCompleteDuplicateRlcPdusReceived;
          }

          internal set
          {
            this.m_numberOfCompleteDuplicateRlcPdusReceived = value;
          }
        }

        /// <summary>get/set for NumberOfCompleteDuplicateBytesReceived. Number of complete duplicate bytes received</summary>
        public uint NumberOfCompleteDuplicateBytesReceived
        {
          get
          {
            return this.m_numberOfCompleteDuplicateBytesReceived;
          }

          internal set
          {
            this.m_numberOfCompleteDuplicateBytesReceived = value;
          }
        }

        /// <summary>get/set for NumberOfPdusDroppedExcludingDup. Number of PDUs dropped excluding duplicates</summary>
        public uint NumberOfPdusDroppedExcludingDup
        {
          get
          {
            return this.m_numberOfPdusDroppedExcludingDup;
          }

          internal set
          {
            this.m_numberOfPdusDroppedExcludingDup = value;
          }
        }

        /// <summary>get/set for NumberOfBytesDroppedExcludingDup. Number of bytes dropped excluding duplicates</summary>
        public uint NumberOfBytesDroppedExcludingDup
        {
          get
          {
            return this.m_numberOfBytesDroppedExcludingDup;
          }

          internal set
          {
            this.m_numberOfBytesDroppedExcludingDup = value;
          }
        }

        /// <summary>get/set for OptionalNumberOfPdusDroppedDueToFlowControl</summary>
        public uint? OptionalNumberOfPdusDroppedDueToFlowControl
        {
          get
          {
            return this.m_optionalNumberOfPdusDroppedDueToFlowControl;
          }

          internal set
          {
            this.m_optionalNumberOfPdusDroppedDueToFlowControl = value;
          }
        }

        /// <summary>get/set for OptionalNumberOfBytesDroppedDueToFlowControl</summary>
        public uint? OptionalNumberOfBytesDroppedDueToFlowControl
        {
          get
          {
            return this.m_optionalNumberOfBytesDroppedDueToFlowControl;
          }

          internal set
          {
            this.m_optionalNumberOfBytesDroppedDueToFlowControl = value;
          }
        }

        /// <summary>get/set for NumberOfRlcSdusReassembled. Number of RLC SDUs reassembled</summary>
        public uint NumberOfRlcSdusReassembled
        {
          get
          {
            return this.m_numberOfRlcSdusReassembled;
          }

          internal set
          {
            this.m_numberOfRlcSdusReassembled = value;
          }
        }

        /// <summary>get/set for NumberOfBytesReassembled. Number of bytes reassembled</summary>
        public uint NumberOfBytesReassembled
        {
          get
          {
            return this.m_numberOfBytesReassembled;
          }

          internal set
          {
            this.m_numberOfBytesReassembled = value;
          }
        }

        /// <summary>get/set for NumberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishment. Number of out of order SDUs forwarded to PDCP during RLC
        /// reestablishment
        /// </summary>
        public uint NumberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishment
        {
          get
          {
            return this.m_numberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfControlPdusSent. Number of control PDUs sent</summary>
        public uint NumberOfControlPdusSent
        {
          get
          {
            return this.m_numberOfControlPdusSent;
          }

          internal set
          {
            this.m_numberOfControlPdusSent = value;
          }
        }

        /// <summary>get/set for NumberOfCompleteRlcPduNacksSent. Number of complete RLC PDU negative ACKs (NACKs) sent</summary>
        public uint NumberOfCompleteRlcPduNacksSent
        {
          get
          {
            return this.m_numberOfCompleteRlcPduNacksSent;
          }

          internal set
          {
            this.m_numberOfCompleteRlcPduNacksSent = value;
          }
        }

        /// <summary>get/set for NumberOfRlcSegmentsNackSent. Number of RLC segment NACKs sent</summary>
        public uint NumberOfRlcSegmentsNackSent
        {
          get
          {
            return this.m_numberOfRlcSegmentsNackSent;
          }

          internal set
          {
            this.m_numberOfRlcSegmentsNackSent = value;
          }
        }

        /// <summary>get/set for NumberOfTimesT_ReorderingTimerExpired. Number of times T Reordering timer expired.
        /// </summary>
        public uint NumberOfTimesT_ReorderingTimerExpired
        {
          get
          {
            return this.m_numberOfTimesT_ReorderingTimerExpired;
          }

          internal set
          {
            this.m_numberOfTimesT_ReorderingTimerExpired = value;
          }
        }

        /// <summary>get/set for NumberOfRlcDataPdusReceivedSinceTheLastRlcReestablishment. Number of RLC data PDUs received since the last RLC
        /// reestablishment
        /// </summary>
        public uint NumberOfRlcDataPdusReceivedSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfRlcDataPdusReceivedSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfRlcDataPdusReceivedSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for RlcDataPdusInBytesReceivedSinceTheLastRlcReestablishment. RLC data PDUs in bytes received since the last RLC reestablishment</summary>
        public uint RlcDataPdusInBytesReceivedSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_rlcDataPdusInBytesReceivedSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_rlcDataPdusInBytesReceivedSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfRlcStatusPdusReceivedAndForwardedToUplinkSinceTheLastRlcReestablishment. Number of RLC status PDUs received and forwarded to uplink since the last RLC reestablishment</summary>
        public uint NumberOfRlcStatusPdusReceivedAndForwardedToUplinkSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfRlcStatusPdusReceivedAndForwardedToUplinkSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfRlcStatusPdusReceivedAndForwardedToUplinkSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfRlcStatusPdusReceivedInBytesForwardedToUplinkSinceTheLastRlcReestablishment. Number of RLC status PDUs received in bytes forwarded to uplink since the last RLC reestablishment</summary>
        public uint NumberOfRlcStatusPdusReceivedInBytesForwardedToUplinkSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfRlcStatusPdusReceivedInBytesForwardedToUplinkSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfRlcStatusPdusReceivedInBytesForwardedToUplinkSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfInvalidRlcPduReceivedSinceTheLastRlcReestablishment. Number of invalid RLC PDU received since the last RLC reestablishment</summary>
        public uint NumberOfInvalidRlcPduReceivedSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfInvalidRlcPduReceivedSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfInvalidRlcPduReceivedSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfInvalidPduInBytesReceivedSinceTheLastRlcReestablishment. Number of invalid PDU in bytes received since the last RLC reestablishment</summary>
        public uint NumberOfInvalidPduInBytesReceivedSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfInvalidPduInBytesReceivedSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfInvalidPduInBytesReceivedSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfRetransmittedPdusSinceTheLastRlcReestablishmentFromReceiverPerspective. Number of retransmitted PDUs since the last RLC reestablishment from receiver perspective</summary>
        public uint NumberOfRetransmittedPdusSinceTheLastRlcReestablishmentFromReceiverPerspective
        {
          get
          {
            return this.m_numberOfRetransmittedPdusSinceTheLastRlcReestablishmentFromReceiverPerspective;
          }

          internal set
          {
            this.m_numberOfRetransmittedPdusSinceTheLastRlcReestablishmentFromReceiverPerspective = value;
          }
        }

        /// <summary>get/set for NumberOfRetransmittedPdusInBytesSinceTheLastRlcReestablishmentFromReceiverPerspective. Number of retransmitted PDUs in bytes since the last RLC reestablishment from receiver perspective</summary>
        public uint NumberOfRetransmittedPdusInBytesSinceTheLastRlcReestablishmentFromReceiverPerspective
        {
          get
          {
            return this.m_numberOfRetransmittedPdusInBytesSinceTheLastRlcReestablishmentFromReceiverPerspective;
          }

          internal set
          {
            this.m_numberOfRetransmittedPdusInBytesSinceTheLastRlcReestablishmentFromReceiverPerspective = value;
          }
        }

        /// <summary>get/set for NumberOfCompleteDuplicateRlcPdusReceivedSinceTheLastRlcReestablishment. Number of complete duplicate RLC PDUs received since the last RLC reestablishment</summary>
        public uint NumberOfCompleteDuplicateRlcPdusReceivedSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfCompleteDuplicateRlcPdusReceivedSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfCompleteDuplicateRlcPdusReceivedSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfCompleteDuplicateBytesReceivedSinceTheLastRlcReestablishment. Number of complete duplicate bytes received since the last RLC reestablishment</summary>
        public uint NumberOfCompleteDuplicateBytesReceivedSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfCompleteDuplicateBytesReceivedSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfCompleteDuplicateBytesReceivedSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfPdusDroppedSinceTheLastRlcReestablishmentExcludingDup. Number of PDUs dropped since the last RLC reestablishment excluding duplicates</summary>
        public uint NumberOfPdusDroppedSinceTheLastRlcReestablishmentExcludingDup
        {
          get
          {
            return this.m_numberOfPdusDroppedSinceTheLastRlcReestablishmentExcludingDup;
          }

          internal set
          {
            this.m_numberOfPdusDroppedSinceTheLastRlcReestablishmentExcludingDup = value;
          }
        }

        /// <summary>get/set for NumberOfBytesDroppedSinceTheLastRlcReestablishmentExcludingDup. Number of bytes dropped since the last RLC reestablishment excluding duplicates</summary>
        public uint NumberOfBytesDroppedSinceTheLastRlcReestablishmentExcludingDup
        {
          get
          {
            return this.m_numberOfBytesDroppedSinceTheLastRlcReestablishmentExcludingDup;
          }

          internal set
          {
            this.m_numberOfBytesDroppedSinceTheLastRlcReestablishmentExcludingDup = value;
          }
        }

        /// <summary>get/set for OptionalNumberOfPdusDroppedDueToFlowControlSinceTheLastRlcReestablishment</summary>
        public uint? OptionalNumberOfPdusDroppedDueToFlowControlSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_optionalNumberOfPdusDroppedDueToFlowControlSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_optionalNumberOfPdusDroppedDueToFlowControlSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for OptionalNumberOfBytesDroppedDueToFlowControlSinceTheLastRlcReestablishment</summary>
        public uint? OptionalNumberOfBytesDroppedDueToFlowControlSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_optionalNumberOfBytesDroppedDueToFlowControlSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_optionalNumberOfBytesDroppedDueToFlowControlSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfRlcSdusForwardedToPdcpSinceTheLastRlcReestablishment. Number of RLC SDUs forwarded to PDCP since the last RLC reestablishment</summary>
        public uint NumberOfRlcSdusForwardedToPdcpSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfRlcSdusForwardedToPdcpSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfRlcSdusForwardedToPdcpSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfBytesForwardedToPdcpSinceTheLastRlcReestablishment. Number of bytes forwarded to PDCP since the last RLC reestablishment</summary>
        public uint NumberOfBytesForwardedToPdcpSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfBytesForwardedToPdcpSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfBytesForwardedToPdcpSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishmentSinceTheLastRlcReestablishment. Number of out of order SDUs forwarded to PDCP during RLC reestablishment since the last RLC reestablishment</summary>
        public uint NumberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishmentSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishmentSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishmentSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfControlPdusSentSinceTheLastRlcReestablishment. Number of control PDUs sent since the last RLC reestablishment</summary>
        public uint NumberOfControlPdusSentSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfControlPdusSentSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfControlPdusSentSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfCompleteRlcPduNacksSentSinceTheLastRlcReestablishment. Number of complete RLC PDU negative ACKs (NACKs) sent since the last RLC reestablishment</summary>
        public uint NumberOfCompleteRlcPduNacksSentSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfCompleteRlcPduNacksSentSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfCompleteRlcPduNacksSentSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfRlcSegmentsNackSentSinceTheLastRlcReestablishment. Number of RLC segment NACKs sent since the last RLC reestablishment</summary>
        public uint NumberOfRlcSegmentsNackSentSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfRlcSegmentsNackSentSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfRlcSegmentsNackSentSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfTimesT_ReorderingTimerExpiredSinceTheLastRlcReestablishment. Number of times T Reordering timer expired since the last RLC reestablishment</summary>
        public uint NumberOfTimesT_ReorderingTimerExpiredSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfTimesT_ReorderingTimerExpiredSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfTimesT_ReorderingTimerExpiredSinceTheLastRlcReestablishment = value;
          }
        }
        #endregion
        #region Public methods for decoding
        /// <summary>Method that decodes an instance of the Logical Channels Element</summary>
        /// <param name="frame">The data frame that contains the packed informations</param>
        /// <param name="cursor">A cursor to the current byte in the packed message</param>
        /// <param name="context">The DecoderContext that keeps track of all necessary information</param>
        /// <param name="SubPacketVersion">Sub Packet Version</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubPacketVersion)
        {
          this.RadioBearerConfigurationIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
          if (((int) this.RadioBearerConfigurationIndex > 34)) 
          {
            context.AddRangeFaultWarning(Strings.Lookup("number_range"), (object) this.RadioBearerConfigurationIndex,
  Strings.Lookup("radio_bearer_config"), (long) cursor.BitPosition - 8L, (long) cursor.BitPosition - 1L);
          }

          this.LogicalChannelMode = (LteRlcMode) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
          this.NumberOfRlcReestablishmentsSinceRadioBearerActivation = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfRlcDataPdusReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.TotalRlcDataPdusInBytesReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfRlcStatusPdusReceivedAndForwardedToUplink = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfRlcStatusPdusReceivedInBytesForwardedToUplink = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfInvalidRlcPduReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfInvalidPduInBytesReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfRetransmittedPdusFromReceiverPerspective = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfRetransmittedPdusInBytesFromReceiverPerspective = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfCompleteDuplicateRlcPdusReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfCompleteDuplicateBytesReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfPdusDroppedExcludingDup = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfBytesDroppedExcludingDup = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          if (SubPacketVersion >= 2)
          {
            this.OptionalNumberOfPdusDroppedDueToFlowControl = new uint?(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            this.OptionalNumberOfBytesDroppedDueToFlowControl = new uint?(DataBitConverter.ToUInt32LittleEndian(frame.Data,
  cursor));
          }

          this.NumberOfRlcSdusReassembled = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfBytesReassembled = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfControlPdusSent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfCompleteRlcPduNacksSent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfRlcSegmentsNackSent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfTimesT_ReorderingTimerExpired = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          cursor.Move(32);
          this.NumberOfRlcDataPdusReceivedSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.RlcDataPdusInBytesReceivedSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfRlcStatusPdusReceivedAndForwardedToUplinkSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfRlcStatusPdusReceivedInBytesForwardedToUplinkSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfInvalidRlcPduReceivedSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfInvalidPduInBytesReceivedSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfRetransmittedPdusSinceTheLastRlcReestablishmentFromReceiverPerspective = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfRetransmittedPdusInBytesSinceTheLastRlcReestablishmentFromReceiverPerspective = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfCompleteDuplicateRlcPdusReceivedSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfCompleteDuplicateBytesReceivedSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfPdusDroppedSinceTheLastRlcReestablishmentExcludingDup = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfBytesDroppedSinceTheLastRlcReestablishmentExcludingDup = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          if (SubPacketVersion == 2)
          {
            this.OptionalNumberOfPdusDroppedDueToFlowControlSinceTheLastRlcReestablishment = new uint?(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            this.OptionalNumberOfBytesDroppedDueToFlowControlSinceTheLastRlcReestablishment = new uint?(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
          }

          this.NumberOfRlcSdusForwardedToPdcpSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfBytesForwardedToPdcpSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishmentSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data
  , cursor);
          this.NumberOfControlPdusSentSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfCompleteRlcPduNacksSentSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfRlcSegmentsNackSentSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfTimesT_ReorderingTimerExpiredSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          cursor.Move(32);
        }

        #endregion
        #region Constructor

        /// <summary>Constructor</summary>
        public LogicalChannelsElement()
        {
        }

        #endregion
      }

      #endregion
    }

    #endregion
    #region Nested type: TagVer3

    /// <summary>Class that decodes an instance of Tag Ver 3</summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagVer3
    {
      #region Member variables
      private ReadOnlyCollection<IeLteRlcDlStatisticsSubpacket.TagVer3.LogicalChannelsElement> m_logicalChannels;
      private IeSaveBitPosition m_endBitPos;

      #endregion
      #region Public accessor methods
      /// <summary>get/set for LogicalChannels</summary>
      public ReadOnlyCollection<IeLteRlcDlStatisticsSubpacket.TagVer3.LogicalChannelsElement> LogicalChannels
      {
        get
        {
          if (this.m_logicalChannels == null)
          {
            this.m_logicalChannels = new ReadOnlyCollection<IeLteRlcDlStatisticsSubpacket.TagVer3.LogicalChannelsElement>((IList<IeLteRlcDlStatisticsSubpacket.TagVer3.LogicalChannelsElement>) new List<IeLteRlcDlStatisticsSubpacket.TagVer3.LogicalChannelsElement>());
          }

          return this.m_logicalChannels;
        }

        internal set
        {
          this.m_logicalChannels = value;
        }
      }

      /// <summary>get/set for EndBitPos. It is the end bitposition
      /// </summary>
      public IeSaveBitPosition EndBitPos
      {
        get
        {
          return this.m_endBitPos;
        }

        internal set
        {
          this.m_endBitPos = value;
        }
      }

      #endregion
      #region Public methods for decoding
      /// <summary>Method that decodes an instance of the Tag Ver 3</summary>
      /// <param name="frame">The data frame that contains the packed informations</param>
      /// <param name="cursor">A cursor to the current byte in the packed message</param>
      /// <param name="context">The DecoderContext that keeps track of all necessary information</param>
      /// <param name="NumberOfLogicalChannels">Number Of Logical Channels</param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumberOfLogicalChannels)
      {
        int capacity = NumberOfLogicalChannels > 256 ? 256 : (int) NumberOfLogicalChannels;
        List<IeLteRlcDlStatisticsSubpacket.TagVer3.LogicalChannelsElement> logicalChannelsElementList = new List<IeLteRlcDlStatisticsSubpacket.TagVer3.LogicalChannelsElement>(capacity);
        for (int index = 0; index < 256 && index < (int) NumberOfLogicalChannels; index++)
        {
          IeLteRlcDlStatisticsSubpacket.TagVer3.LogicalChannelsElement logicalChannelsElement = new IeLteRlcDlStatisticsSubpacket.TagVer3.LogicalChannelsElement();
          logicalChannelsElement.Decode(frame, cursor, context);
          logicalChannelsElementList.Add(logicalChannelsElement);
        }

        this.LogicalChannels = new ReadOnlyCollection<IeLteRlcDlStatisticsSubpacket.TagVer3.LogicalChannelsElement>((IList<IeLteRlcDlStatisticsSubpacket.TagVer3.LogicalChannelsElement>) logicalChannelsElementList);
        IeSaveBitPosition saveBitPosition = new IeSaveBitPosition();
        saveBitPosition.Decode(frame, cursor, context);
        this.EndBitPos = saveBitPosition;
      }

      #endregion
      #region Nested type: LogicalChannelsElement

      /// <summary>Class that decodes an instance of Logical Channels Element</summary>
      [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class LogicalChannelsElement
      {
        #region Member variables
        private byte m_radioBearerConfigurationIndex;
        private LteRlcMode m_logicalChannelMode;
        private uint m_numberOfRlcReestablishmentsSinceRadioBearerActivation;
        private uint m_numberOfRlcDataPdusReceived;
        private ulong m_totalRlcDataPdusInBytesReceived;
        private uint m_numberOfRlcStatusPdusReceivedAndForwardedToUplink;
        private ulong m_numberOfRlcStatusPdusReceivedInBytesForwardedToUplink;
        private uint m_numberOfInvalidRlcPduReceived;
        private ulong m_numberOfInvalidPduInBytesReceived;
        private uint m_numberOfRetransmittedPdusFromReceiverPerspective;
        private ulong m_numberOfRetransmittedPdusInBytesFromReceiverPerspective;
        private uint m_numberOfCompleteDuplicateRlcPdusReceived;
        private ulong m_numberOfCompleteDuplicateBytesReceived;
        private uint m_numberOfPdusDroppedExcludingDup;
        private ulong m_numberOfBytesDroppedExcludingDup;
        private uint m_numberOfPdusDroppedDueToFlowControl;
        private ulong m_numberOfBytesDroppedDueToFlowControl;
        private uint m_numberOfRlcSdusReassembled;
        private ulong m_numberOfBytesReassembled;
        private uint m_numberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishment;
        private uint m_numberOfControlPdusSent;
        private uint m_numberOfCompleteRlcPduNacksSent;
        private uint m_numberOfRlcSegmentsNackSent;
        private uint m_numberOfTimesT_ReorderingTimerExpired;
        private uint m_numberOfTimesT_ReorderingStarted;
        private uint m_numberOfMissedUmPdus;
        private uint m_numberOfRlcDataPdusReceivedSinceTheLastRlcReestablishment;
        private ulong m_rlcDataPdusInBytesReceivedSinceTheLastRlcReestablishment;
        private uint m_numberOfRlcStatusPdusReceivedAndForwardedToUplinkSinceTheLastRlcReestablishment;
        private ulong m_numberOfRlcStatusPdusReceivedInBytesForwardedToUplinkSinceTheLastRlcReestablishment;
        private uint m_numberOfInvalidRlcPduReceivedSinceTheLastRlcReestablishment;
        private ulong m_numberOfInvalidPduInBytesReceivedSinceTheLastRlcReestablishment;
        private uint m_numberOfRetransmittedPdusSinceTheLastRlcReestablishmentFromReceiverPerspective;
        private ulong m_numberOfRetransmittedPdusInBytesSinceTheLastRlcReestablishmentFromReceiverPerspective;
        private uint m_numberOfCompleteDuplicateRlcPdusReceivedSinceTheLastRlcReestablishment;
        private ulong m_numberOfCompleteDuplicateBytesReceivedSinceTheLastRlcReestablishment;
        private uint m_numberOfPdusDroppedSinceTheLastRlcReestablishmentExcludingDup;
        private ulong m_numberOfBytesDroppedSinceTheLastRlcReestablishmentExcludingDup;
        private uint m_numberOfPdusDroppedDueToFlowControlSinceTheLastRlcReestablishment;
        private ulong m_numberOfBytesDroppedDueToFlowControlSinceTheLastRlcReestablishment;
        private uint m_numberOfRlcSdusForwardedToPdcpSinceTheLastRlcReestablishment;
        private ulong m_numberOfBytesForwardedToPdcpSinceTheLastRlcReestablishment;
        private uint m_numberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishmentSinceTheLastRlcReestablishment;
        private uint m_numberOfControlPdusSentSinceTheLastRlcReestablishment;
        private uint m_numberOfCompleteRlcPduNacksSentSinceTheLastRlcReestablishment;
        private uint m_numberOfRlcSegmentsNackSentSinceTheLastRlcReestablishment;
        private uint m_numberOfTimesT_ReorderingTimerExpiredSinceTheLastRlcReestablishment;
        private uint m_numberOfTimesT_ReorderingTimerStartedSinceTheLastRlcReestablishment;
        private uint m_numberOfUmPdusMissedDlSinceTheLastRlcReestablishment;

        #endregion
        #region Public accessor methods
        /// <summary>get/set for RadioBearerConfigurationIndex</summary>
        public byte RadioBearerConfigurationIndex
        {
          get
          {
            return this.m_radioBearerConfigurationIndex;
          }

          internal set
          {
            this.m_radioBearerConfigurationIndex = value;
          }
        }

        /// <summary>get/set for LogicalChannelMode. Logical channel RLC configuration mode</summary>
        public LteRlcMode LogicalChannelMode
        {
          get
          {
            return this.m_logicalChannelMode;
          }

          internal set
          {
            this.m_logicalChannelMode = value;
          }
        }

        /// <summary>get/set for NumberOfRlcReestablishmentsSinceRadioBearerActivation. Number of RLC reestablishments since radio bearer activation</summary>
        public uint NumberOfRlcReestablishmentsSinceRadioBearerActivation
        {
          get
          {
            return this.m_numberOfRlcReestablishmentsSinceRadioBearerActivation;
          }

          internal set
          {
            this.m_numberOfRlcReestablishmentsSinceRadioBearerActivation = value;
          }
        }

        /// <summary>get/set for NumberOfRlcDataPdusReceived. Number of RLC data PDUs received</summary>
        public uint NumberOfRlcDataPdusReceived
        {
          get
          {
            return this.m_numberOfRlcDataPdusReceived;
          }

          internal set
          {
            this.m_numberOfRlcDataPdusReceived = value;
          }
        }

        /// <summary>get/set for TotalRlcDataPdusInBytesReceived. Total RLC data PDUs in bytes received</summary>
        public ulong TotalRlcDataPdusInBytesReceived
        {
          get
          {
            return this.m_totalRlcDataPdusInBytesReceived;
          }

          internal set
          {
            this.m_totalRlcDataPdusInBytesReceived = value;
          }
        }

        /// <summary>get/set for NumberOfRlcStatusPdusReceivedAndForwardedToUplink. Number of RLC status PDUs received and forwarded to uplink</summary>
        public uint NumberOfRlcStatusPdusReceivedAndForwardedToUplink
        {
          get
          {
            return this.m_numberOfRlcStatusPdusReceivedAndForwardedToUplink;
          }

          internal set
          {
            this.m_numberOfRlcStatusPdusReceivedAndForwardedToUplink = value;
          }
        }

        /// <summary>get/set for NumberOfRlcStatusPdusReceivedInBytesForwardedToUplink. Number of RLC status PDUs received in bytes forwarded to uplink</summary>
        public ulong NumberOfRlcStatusPdusReceivedInBytesForwardedToUplink
        {
          get
          {
            return this.m_numberOfRlcStatusPdusReceivedInBytesForwardedToUplink;
          }

          internal set
          {
            this.m_numberOfRlcStatusPdusReceivedInBytesForwardedToUplink = value;
          }
        }

        /// <summary>get/set for NumberOfInvalidRlcPduReceived. Number of invalid RLC PDU received</summary>
        public uint NumberOfInvalidRlcPduReceived
        {
          get
          {
            return this.m_numberOfInvalidRlcPduReceived;
          }

          internal set
          {
            this.m_numberOfInvalidRlcPduReceived = value;
          }
        }

        /// <summary>get/set for NumberOfInvalidPduInBytesReceived. Number of invalid PDU in bytes received</summary>
        public ulong NumberOfInvalidPduInBytesReceived
        {
          get
          {
            return this.m_numberOfInvalidPduInBytesReceived;
          }

          internal set
          {
            this.m_numberOfInvalidPduInBytesReceived = value;
          }
        }

        /// <summary>get/set for NumberOfRetransmittedPdusFromReceiverPerspective. Number of retransmitted PDUs from receiver perspective</summary>
        public uint NumberOfRetransmittedPdusFromReceiverPerspective
        {
          get
          {
            return this.m_numberOfRetransmittedPdusFromReceiverPerspective;
          }

          internal set
          {
            this.m_numberOfRetransmittedPdusFromReceiverPerspective = value;
          }
        }

        /// <summary>get/set for NumberOfRetransmittedPdusInBytesFromReceiverPerspective. Number of retransmitted PDUs in bytes from receiver perspective</summary>
        public ulong NumberOfRetransmittedPdusInBytesFromReceiverPerspective
        {
          get
          {
            return this.m_numberOfRetransmittedPdusInBytesFromReceiverPerspective;
          }

          internal set
          {
            this.m_numberOfRetransmittedPdusInBytesFromReceiverPerspective = value;
          }
        }

        /// <summary>get/set for NumberOfCompleteDuplicateRlcPdusReceived. Number of complete duplicate RLC PDUs received</summary>
        public uint NumberOfCompleteDuplicateRlcPdusReceived
        {
          get
          {
            return this.m_numberOfCompleteDuplicateRlcPdusReceived;
          }

          internal set
          {
            this.m_numberOfCompleteDuplicateRlcPdusReceived = value;
          }
        }

        /// <summary>get/set for NumberOfCompleteDuplicateBytesReceived. Number of complete duplicate bytes received</summary>
        public ulong NumberOfCompleteDuplicateBytesReceived
        {
          get
          {
            return this.m_numberOfCompleteDuplicateBytesReceived;
          }

          internal set
          {
            this.m_numberOfCompleteDuplicateBytesReceived = value;
          }
        }

        /// <summary>get/set for NumberOfPdusDroppedExcludingDup. Number of PDUs dropped excluding duplicates</summary>
        public uint NumberOfPdusDroppedExcludingDup
        {
          get
          {
            return this.m_numberOfPdusDroppedExcludingDup;
          }

          internal set
          {
            this.m_numberOfPdusDroppedExcludingDup = value;
          }
        }

        /// <summary>get/set for NumberOfBytesDroppedExcludingDup. Number of bytes dropped excluding duplicates</summary>
        public ulong NumberOfBytesDroppedExcludingDup
        {
          get
          {
            return this.m_numberOfBytesDroppedExcludingDup;
          }

          internal set
          {
            this.m_numberOfBytesDroppedExcludingDup = value;
          }
        }

        /// <summary>get/set for NumberOfPdusDroppedDueToFlowControl. Number of PDUs dropped due to flow control</summary>
        public uint NumberOfPdusDroppedDueToFlowControl
        {
          get
          {
            return this.m_numberOfPdusDroppedDueToFlowControl;
          }

          internal set
          {
            this.m_numberOfPdusDroppedDueToFlowControl = value;
          }
        }

        /// <summary>get/set for NumberOfBytesDroppedDueToFlowControl. Number of bytes dropped due to flow control</summary>
        public ulong NumberOfBytesDroppedDueToFlowControl
        {
          get
          {
            return this.m_numberOfBytesDroppedDueToFlowControl;
          }

          internal set
          {
            this.m_numberOfBytesDroppedDueToFlowControl = value;
          }
        }

        /// <summary>get/set for NumberOfRlcSdusReassembled. Number of RLC SDUs reassembled</summary>
        public uint NumberOfRlcSdusReassembled
        {
          get
          {
            return this.m_numberOfRlcSdusReassembled;
          }

          internal set
          {
            this.m_numberOfRlcSdusReassembled = value;
          }
        }

        /// <summary>get/set for NumberOfBytesReassembled. Number of bytes reassembled</summary>
        public ulong NumberOfBytesReassembled
        {
          get
          {
            return this.m_numberOfBytesReassembled;
          }

          internal set
          {
            this.m_numberOfBytesReassembled = value;
          }
        }

        /// <summary>get/set for NumberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishment. Number of out of order SDUs forwarded to PDCP during RLC
        /// reestablishment
        /// </summary>
        public uint NumberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishment
        {
          get
          {
            return this.m_numberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfControlPdusSent. Number of control PDUs sent</summary>
        public uint NumberOfControlPdusSent
        {
          get
          {
            return this.m_numberOfControlPdusSent;
          }

          internal set
          {
            this.m_numberOfControlPdusSent = value;
          }
        }

        /// <summary>get/set for NumberOfCompleteRlcPduNacksSent. Number of complete RLC PDU negative ACKs (NACKs) sent</summary>
        public uint NumberOfCompleteRlcPduNacksSent
        {
          get
          {
            return this.m_numberOfCompleteRlcPduNacksSent;
          }

          internal set
          {
            this.m_numberOfCompleteRlcPduNacksSent = value;
          }
        }

        /// <summary>get/set for NumberOfRlcSegmentsNackSent. Number of RLC segment NACKs sent</summary>
        public uint NumberOfRlcSegmentsNackSent
        {
          get
          {
            return this.m_numberOfRlcSegmentsNackSent;
          }

          internal set
          {
            this.m_numberOfRlcSegmentsNackSent = value;
          }
        }

        /// <summary>get/set for NumberOfTimesT_ReorderingTimerExpired. Number of times T Reordering timer expired.
        /// </summary>
        public uint NumberOfTimesT_ReorderingTimerExpired
        {
          get
          {
            return this.m_numberOfTimesT_ReorderingTimerExpired;
          }

          internal set
          {
            this.m_numberOfTimesT_ReorderingTimerExpired = value;
          }
        }

        /// <summary>get/set for NumberOfTimesT_ReorderingStarted. Number of times T Reordering timer started</summary>
        public uint NumberOfTimesT_ReorderingStarted
        {
          get
          {
            return this.m_numberOfTimesT_ReorderingStarted;
          }

          internal set
          {
            this.m_numberOfTimesT_ReorderingStarted = value;
          }
        }

        /// <summary>get/set for NumberOfMissedUmPdus. Number of missed UM PDUs</summary>
        public uint NumberOfMissedUmPdus
        {
          get
          {
            return this.m_numberOfMissedUmPdus;
          }

          internal set
          {
            this.m_numberOfMissedUmPdus = value;
          }
        }

        /// <summary>get/set for NumberOfRlcDataPdusReceivedSinceTheLastRlcReestablishment. Number of RLC data PDUs received since the last RLC
        /// reestablishment
        /// </summary>
        public uint NumberOfRlcDataPdusReceivedSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfRlcDataPdusReceivedSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfRlcDataPdusReceivedSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for RlcDataPdusInBytesReceivedSinceTheLastRlcReestablishment. RLC data PDUs in bytes received since the last RLC reestablishment</summary>
        public ulong RlcDataPdusInBytesReceivedSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_rlcDataPdusInBytesReceivedSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_rlcDataPdusInBytesReceivedSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfRlcStatusPdusReceivedAndForwardedToUplinkSinceTheLastRlcReestablishment. Number of RLC status PDUs received and forwarded to uplink since the last RLC reestablishment</summary>
        public uint NumberOfRlcStatusPdusReceivedAndForwardedToUplinkSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfRlcStatusPdusReceivedAndForwardedToUplinkSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfRlcStatusPdusReceivedAndForwardedToUplinkSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfRlcStatusPdusReceivedInBytesForwardedToUplinkSinceTheLastRlcReestablishment. Number of RLC status PDUs received in bytes forwarded to uplink since the last RLC reestablishment</summary>
        public ulong NumberOfRlcStatusPdusReceivedInBytesForwardedToUplinkSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfRlcStatusPdusReceivedInBytesForwardedToUplinkSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfRlcStatusPdusReceivedInBytesForwardedToUplinkSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfInvalidRlcPduReceivedSinceTheLastRlcReestablishment. Number of invalid RLC PDU received since the last RLC reestablishment</summary>
        public uint NumberOfInvalidRlcPduReceivedSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfInvalidRlcPduReceivedSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfInvalidRlcPduReceivedSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfInvalidPduInBytesReceivedSinceTheLastRlcReestablishment. Number of invalid PDU in bytes received since the last RLC reestablishment</summary>
        public ulong NumberOfInvalidPduInBytesReceivedSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfInvalidPduInBytesReceivedSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfInvalidPduInBytesReceivedSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfRetransmittedPdusSinceTheLastRlcReestablishmentFromReceiverPerspective. Number of retransmitted PDUs since the last RLC reestablishment from receiver perspective</summary>
        public uint NumberOfRetransmittedPdusSinceTheLastRlcReestablishmentFromReceiverPerspective
        {
          get
          {
            return this.m_numberOfRetransmittedPdusSinceTheLastRlcReestablishmentFromReceiverPerspective;
          }

          internal set
          {
            this.m_numberOfRetransmittedPdusSinceTheLastRlcReestablishmentFromReceiverPerspective = value;
          }
        }

        /// <summary>get/set for NumberOfRetransmittedPdusInBytesSinceTheLastRlcReestablishmentFromReceiverPerspective. Number of retransmitted PDUs in bytes since the last RLC reestablishment from receiver perspective</summary>
        public ulong NumberOfRetransmittedPdusInBytesSinceTheLastRlcReestablishmentFromReceiverPerspective
        {
          get
          {
            return this.m_numberOfRetransmittedPdusInBytesSinceTheLastRlcReestablishmentFromReceiverPerspective;
          }

          internal set
          {
            this.m_numberOfRetransmittedPdusInBytesSinceTheLastRlcReestablishmentFromReceiverPerspective = value;
          }
        }

        /// <summary>get/set for NumberOfCompleteDuplicateRlcPdusReceivedSinceTheLastRlcReestablishment. Number of complete duplicate RLC PDUs received since the last RLC reestablishment</summary>
        public uint NumberOfCompleteDuplicateRlcPdusReceivedSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfCompleteDuplicateRlcPdusReceivedSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfCompleteDuplicateRlcPdusReceivedSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfCompleteDuplicateBytesReceivedSinceTheLastRlcReestablishment. Number of complete duplicate bytes received since the last RLC reestablishment</summary>
        public ulong NumberOfCompleteDuplicateBytesReceivedSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfCompleteDuplicateBytesReceivedSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfCompleteDuplicateBytesReceivedSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfPdusDroppedSinceTheLastRlcReestablishmentExcludingDup. Number of PDUs dropped since the last RLC reestablishment excluding duplicates</summary>
        public uint NumberOfPdusDroppedSinceTheLastRlcReestablishmentExcludingDup
        {
          get
          {
            return this.m_numberOfPdusDroppedSinceTheLastRlcReestablishmentExcludingDup;
          }

          internal set
          {
            this.m_numberOfPdusDroppedSinceTheLastRlcReestablishmentExcludingDup = value;
          }
        }

        /// <summary>get/set for NumberOfBytesDroppedSinceTheLastRlcReestablishmentExcludingDup. Number of bytes dropped since the last RLC reestablishment excluding duplicates</summary>
        public ulong NumberOfBytesDroppedSinceTheLastRlcReestablishmentExcludingDup
        {
          get
          {
            return this.m_numberOfBytesDroppedSinceTheLastRlcReestablishmentExcludingDup;
          }

          internal set
          {
            this.m_numberOfBytesDroppedSinceTheLastRlcReestablishmentExcludingDup = value;
          }
        }

        /// <summary>get/set for NumberOfPdusDroppedDueToFlowControlSinceTheLastRlcReestablishment. Number of PDUs dropped due to flow control since the last RLC reestablishment</summary>
        public uint NumberOfPdusDroppedDueToFlowControlSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfPdusDroppedDueToFlowControlSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfPdusDroppedDueToFlowControlSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfBytesDroppedDueToFlowControlSinceTheLastRlcReestablishment. Number of bytes dropped due to flow control since the last RLC reestablishment</summary>
        public ulong NumberOfBytesDroppedDueToFlowControlSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfBytesDroppedDueToFlowControlSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfBytesDroppedDueToFlowControlSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfRlcSdusForwardedToPdcpSinceTheLastRlcReestablishment. Number of RLC SDUs forwarded to PDCP since the last RLC reestablishment</summary>
        public uint NumberOfRlcSdusForwardedToPdcpSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfRlcSdusForwardedToPdcpSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfRlcSdusForwardedToPdcpSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfBytesForwardedToPdcpSinceTheLastRlcReestablishment. Number of bytes forwarded to PDCP since the last RLC reestablishment</summary>
        public ulong NumberOfBytesForwardedToPdcpSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfBytesForwardedToPdcpSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfBytesForwardedToPdcpSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishmentSinceTheLastRlcReestablishment. Number of out of order SDUs forwarded to PDCP during RLC reestablishment since the last RLC reestablishment</summary>
        public uint NumberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishmentSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishmentSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishmentSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfControlPdusSentSinceTheLastRlcReestablishment. Number of control PDUs sent since the last RLC reestablishment</summary>
        public uint NumberOfControlPdusSentSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfControlPdusSentSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfControlPdusSentSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfCompleteRlcPduNacksSentSinceTheLastRlcReestablishment. Number of complete RLC PDU negative ACKs (NACKs) sent since the last RLC reestablishment</summary>
        public uint NumberOfCompleteRlcPduNacksSentSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfCompleteRlcPduNacksSentSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfCompleteRlcPduNacksSentSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfRlcSegmentsNackSentSinceTheLastRlcReestablishment. Number of RLC segment NACKs sent since the last RLC reestablishment</summary>
        public uint NumberOfRlcSegmentsNackSentSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfRlcSegmentsNackSentSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfRlcSegmentsNackSentSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfTimesT_ReorderingTimerExpiredSinceTheLastRlcReestablishment. Number of times T Reordering timer expired since the last RLC reestablishment</summary>
        public uint NumberOfTimesT_ReorderingTimerExpiredSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfTimesT_ReorderingTimerExpiredSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfTimesT_ReorderingTimerExpiredSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfTimesT_ReorderingTimerStartedSinceTheLastRlcReestablishment. Number of times T Reordering timer started since the last RLC reestablishment</summary>
        public uint NumberOfTimesT_ReorderingTimerStartedSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfTimesT_ReorderingTimerStartedSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfTimesT_ReorderingTimerStartedSinceTheLastRlcReestablishment = value;
          }
        }

        /// <summary>get/set for NumberOfUmPdusMissedDlSinceTheLastRlcReestablishment</summary>
        public uint NumberOfUmPdusMissedDlSinceTheLastRlcReestablishment
        {
          get
          {
            return this.m_numberOfUmPdusMissedDlSinceTheLastRlcReestablishment;
          }

          internal set
          {
            this.m_numberOfUmPdusMissedDlSinceTheLastRlcReestablishment = value;
          }
        }
        #endregion
        #region Public methods for decoding
        /// <summary>Method that decodes an instance of the Logical Channels Element</summary>
        /// <param name="frame">The data frame that contains the packed informations</param>
        /// <param name="cursor">A cursor to the current byte in the packed message</param>
        /// <param name="context">The DecoderContext that keeps track of all necessary information</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          this.RadioBearerConfigurationIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
          if (((int) this.RadioBearerConfigurationIndex > 34))
          {
            context.AddRangeFaultWarning(Strings.Lookup("number_range"), (object) this.RadioBearerConfigurationIndex,
  Strings.Lookup("radio_bearer_config"), (long) cursor.BitPosition - 8L, (long) cursor.BitPosition - 1L);
          }

          this.LogicalChannelMode = (LteRlcMode) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
          this.NumberOfRlcReestablishmentsSinceRadioBearerActivation = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfRlcDataPdusReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.TotalRlcDataPdusInBytesReceived = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
          this.NumberOfRlcStatusPdusReceivedAndForwardedToUplink = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfRlcStatusPdusReceivedInBytesForwardedToUplink = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
          this.NumberOfInvalidRlcPduReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfInvalidPduInBytesReceived = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
          this.NumberOfRetransmittedPdusFromReceiverPerspective = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfRetransmittedPdusInBytesFromReceiverPerspective = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
          this.NumberOfCompleteDuplicateRlcPdusReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfCompleteDuplicateBytesReceived = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
          this.NumberOfPdusDroppedExcludingDup = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfBytesDroppedExcludingDup = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
          this.NumberOfPdusDroppedDueToFlowControl = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfBytesDroppedDueToFlowControl = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
          this.NumberOfRlcSdusReassembled = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfBytesReassembled = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
          this.NumberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data,
  cursor);
          this.NumberOfControlPdusSent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfCompleteRlcPduNacksSent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfRlcSegmentsNackSent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfTimesT_ReorderingTimerExpired = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfTimesT_ReorderingStarted = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfMissedUmPdus = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          cursor.Move(32);
          this.NumberOfRlcDataPdusReceivedSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.RlcDataPdusInBytesReceivedSinceTheLastRlcReestablishment = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
          this.NumberOfRlcStatusPdusReceivedAndForwardedToUplinkSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfRlcStatusPdusReceivedInBytesForwardedToUplinkSinceTheLastRlcReestablishment = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
          this.NumberOfInvalidRlcPduReceivedSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data,
  cursor);
          this.NumberOfInvalidPduInBytesReceivedSinceTheLastRlcReestablishment = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
          this.NumberOfRetransmittedPdusSinceTheLastRlcReestablishmentFromReceiverPerspective = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfRetransmittedPdusInBytesSinceTheLastRlcReestablishmentFromReceiverPerspective = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
          this.NumberOfCompleteDuplicateRlcPdusReceivedSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfCompleteDuplicateBytesReceivedSinceTheLastRlcReestablishment = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
          this.NumberOfPdusDroppedSinceTheLastRlcReestablishmentExcludingDup = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfBytesDroppedSinceTheLastRlcReestablishmentExcludingDup = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
          this.NumberOfPdusDroppedDueToFlowControlSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfBytesDroppedDueToFlowControlSinceTheLastRlcReestablishment = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
          this.NumberOfRlcSdusForwardedToPdcpSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfBytesForwardedToPdcpSinceTheLastRlcReestablishment = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
          this.NumberOfOutOfOrderSdusForwardedToPdcpDuringRlcReestablishmentSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfControlPdusSentSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfCompleteRlcPduNacksSentSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfRlcSegmentsNackSentSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfTimesT_ReorderingTimerExpiredSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfTimesT_ReorderingTimerStartedSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          this.NumberOfUmPdusMissedDlSinceTheLastRlcReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
          cursor.Move(32);
        }
        #endregion
        #region Constructor

        /// <summary>Constructor</summary>
        public LogicalChannelsElement()
        {
        }

        #endregion
      }

      #endregion
    }

    #endregion
  }
}
