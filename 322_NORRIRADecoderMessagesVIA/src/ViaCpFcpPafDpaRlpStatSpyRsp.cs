namespace NORRIRA.Decoder.Messages.VIA
{
	using System;
	using System.ComponentModel;
	using System.Windows;
	using System.Xml.Serialization;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.Cdma;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Messages.Internal;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Core;
	
	/// <summary>
	/// Application Protocol for Item 0x6023 - VIA_CP_FCP_PAF_DPA_RLP_STAT_SPY_RSP
	/// </summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("CP FCP PAF DPA RLP Stat Spy Response")]
	[MessageIdentification.ParentMessageAttribute(6456, typeof(VIAEtsCpSpyResponseMessage))]
	[MessageIdentification.MessageAttribute(MessageIdentity.ViaCpFcpPafDpaRlpStatSpyRsp)]
	public class ViaCpFcpPafDpaRlpStatSpyRsp : VIAEtsCpSpyResponseMessage
	{
		private UInt32 systemTime;
		
		private UInt32 evdoRlpStatsFlowId;
		
		private UInt32 evdoRlpStatsResetTime;
		
		private UInt32 evdoRlpStatsNaksReceived;
		
		private UInt32 evdoRlpStatsReXmitsNotFound;
		
		private UInt64 evdoRlpStatsAnNakBytesRequested;
		
		private UInt64 evdoRlpStatsRxDuplicateBytes;
		
		private UInt64 evdoRlpStatsRxReXmitsBytes;
		
		private UInt64 evdoRlpStatsRxNewDataBytes;
		
		private UInt64 evdoRlpStatsRxTotalBytes;
		
		private UInt32 evdoRlpStatsNaksSent;
		
		private UInt64 evdoRlpStatsAtNakBytesRequested;
		
		private UInt64 evdoRlpStatsTxReXmitsBytes;
		
		private UInt64 evdoRlpStatsTxNewDataBytes;
		
		private UInt64 evdoRlpStatsTxTotalBytes;
		
		private UInt32 evdoRlpStatsNakTimesOuts;
		
		private UInt32 evdoRlpStatsResetCount;
		
		private UInt32 evdoRlpStatsAtResetRequestCount;
		
		private UInt32 evdoRlpStatsAnResetAckCount;
		
		private UInt32 evdoRlpStatsAnResetRequestCount;
		

        #region IDENTIFY MESSAGE
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Default -- return generic message type
			return DecodedMessage.InternalCreateMessage(
				manager, data, typeof(ViaCpFcpPafDpaRlpStatSpyRsp));
		}
        #endregion
		#region CREATE MESSAGE
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new ViaCpFcpPafDpaRlpStatSpyRsp(identity, data);
		}
		#endregion
		#region CONSTRUCTOR
		protected ViaCpFcpPafDpaRlpStatSpyRsp(MessageIdentity identity, Frame data) : base(identity, data) { }
		#endregion
		
		#region PROPERTIES
		/// <summary>
		/// <list type="table">
		/// <item><term>Key</term><description>SystemTime</description></item>
		/// <item><term>Description</term><description>System Time (ms)</description></item>
		/// </list>
		/// </summary>
		public UInt32 SystemTime
		{
			get { return this.systemTime; }
			internal set { this.systemTime = value; }
		}
		
		/// <summary>
		/// <list type="table">
		/// <item><term>Key</term><description>EvdoRlpStatsFlowId</description></item>
		/// <item><term>Description</term><description>FlowID for these statistics</description></item>
		/// </list>
		/// </summary>
		public UInt32 EvdoRlpStatsFlowId
		{
			get { return this.evdoRlpStatsFlowId; }
			internal set { this.evdoRlpStatsFlowId = value; }
		}
		
		/// <summary>
		/// <list type="table">
		/// <item><term>Key</term><description>EvdoRlpStatsResetTime</description></item>
		/// <item><term>Description</term><description>Time (msecs) since the last reset, which is not currently implemented on the infrastructure. This field has to be unknown data for all tech/pn combinations</description></item>
		/// </list>
		/// </summary>
		public UInt32 EvdoRlpStatsResetTime
		{
			get { return this.evdoRlpStatsResetTime; }
			internal set { this.evdoRlpStatsResetTime = value; }
		}
		
		/// <summary>
		/// <list type="table">
		/// <item><term>Key</term><description>EvdoRlpStatsNaksReceived</description></item>
		/// <item><term>Description</term><description>Count of received NAK messages. This field has to be unknown data for all tech/pn combinations</description></item>
		/// </list>
		/// </summary>
		public UInt32 EvdoRlpStatsNaksReceived
		{
			get { return this.evdoRlpStatsNaksReceived; }
			internal set { this.evdoRlpStatsNaksReceived = value; }
		}
		
		/// <summary>
		/// <list type="table">
		/// <item><term>Key</term><description>EvdoRlpStatsReXmitsNotFound</description></item>
		/// <item><term>Description</term><description>Count of management frames not found for retransmission. This field has to be unknown data for all tech/pn combinations</description></item>
		/// </list>
		/// </summary>
		public UInt32 EvdoRlpStatsReXmitsNotFound
		{
			get { return this.evdoRlpStatsReXmitsNotFound; }
			internal set { this.evdoRlpStatsReXmitsNotFound = value; }
		}
		
		/// <summary>
		/// <list type="table">
		/// <item><term>Key</term><description>EvdoRlpStatsAnNakBytesRequested</description></item>
		/// <item><term>Description</term><description>Total bytes of data requested by AN NAK. This field has to be unknown data for all tech/pn combinations</description></item>
		/// </list>
		/// </summary>
		public UInt64 EvdoRlpStatsAnNakBytesRequested
		{
			get { return this.evdoRlpStatsAnNakBytesRequested; }
			internal set { this.evdoRlpStatsAnNakBytesRequested = value; }
		}
		
		/// <summary>
		/// <list type="table">
		/// <item><term>Key</term><description>EvdoRlpStatsRxDuplicateBytes</description></item>
		/// <item><term>Description</term><description>Total bytes received as duplicates. This field has to be unknown data for all tech/pn combinations</description></item>
		/// </list>
		/// </summary>
		public UInt64 EvdoRlpStatsRxDuplicateBytes
		{
			get { return this.evdoRlpStatsRxDuplicateBytes; }
			internal set { this.evdoRlpStatsRxDuplicateBytes = value; }
		}
		
		/// <summary>
		/// <list type="table">
		/// <item><term>Key</term><description>EvdoRlpStatsRxReXmitsBytes</description></item>
		/// <item><term>Description</term><description>Total bytes received as retransmissions. This field has to be unknown data for all tech/pn combinations</description></item>
		/// </list>
		/// </summary>
		public UInt64 EvdoRlpStatsRxReXmitsBytes
		{
			get { return this.evdoRlpStatsRxReXmitsBytes; }
			internal set { this.evdoRlpStatsRxReXmitsBytes = value; }
		}
		
		/// <summary>
		/// <list type="table">
		/// <item><term>Key</term><description>EvdoRlpStatsRxNewDataBytes</description></item>
		/// <item><term>Description</term><description>Total bytes received as new data. This field has to be unknown data for all tech/pn combinations</description></item>
		/// </list>
		/// </summary>
		public UInt64 EvdoRlpStatsRxNewDataBytes
		{
			get { return this.evdoRlpStatsRxNewDataBytes; }
			internal set { this.evdoRlpStatsRxNewDataBytes = value; }
		}
		
		/// <summary>
		/// <list type="table">
		/// <item><term>Key</term><description>EvdoRlpStatsRxTotalBytes</description></item>
		/// <item><term>Description</term><description>Total data received (new, dup, rexmits). This field has to be unknown data for all tech/pn combinations</description></item>
		/// </list>
		/// </summary>
		public UInt64 EvdoRlpStatsRxTotalBytes
		{
			get { return this.evdoRlpStatsRxTotalBytes; }
			internal set { this.evdoRlpStatsRxTotalBytes = value; }
		}
		
		/// <summary>
		/// <list type="table">
		/// <item><term>Key</term><description>EvdoRlpStatsNaksSent</description></item>
		/// <item><term>Description</term><description>Count of Naks sent. When a new NAK is sent, the add'l requests for data from previous NAKs is indicated in each NAK transmitted. This field has to be unknown data for all tech/pn combinations</description></item>
		/// </list>
		/// </summary>
		public UInt32 EvdoRlpStatsNaksSent
		{
			get { return this.evdoRlpStatsNaksSent; }
			internal set { this.evdoRlpStatsNaksSent = value; }
		}
		
		/// <summary>
		/// <list type="table">
		/// <item><term>Key</term><description>EvdoRlpStatsAtNakBytesRequested</description></item>
		/// <item><term>Description</term><description>Total bytes of data requested by AT NAK. This field has to be unknown data for all tech/pn combinations</description></item>
		/// </list>
		/// </summary>
		public UInt64 EvdoRlpStatsAtNakBytesRequested
		{
			get { return this.evdoRlpStatsAtNakBytesRequested; }
			internal set { this.evdoRlpStatsAtNakBytesRequested = value; }
		}
		
		/// <summary>
		/// <list type="table">
		/// <item><term>Key</term><description>EvdoRlpStatsTxReXmitsBytes</description></item>
		/// <item><term>Description</term><description>Total bytes transmitted as retransmissions. This field has to be unknown data for all tech/pn combinations</description></item>
		/// </list>
		/// </summary>
		public UInt64 EvdoRlpStatsTxReXmitsBytes
		{
			get { return this.evdoRlpStatsTxReXmitsBytes; }
			internal set { this.evdoRlpStatsTxReXmitsBytes = value; }
		}
		
		/// <summary>
		/// <list type="table">
		/// <item><term>Key</term><description>EvdoRlpStatsTxNewDataBytes</description></item>
		/// <item><term>Description</term><description>New data bytes transmitted. This field has to be unknown data for all tech/pn combinations</description></item>
		/// </list>
		/// </summary>
		public UInt64 EvdoRlpStatsTxNewDataBytes
		{
			get { return this.evdoRlpStatsTxNewDataBytes; }
			internal set { this.evdoRlpStatsTxNewDataBytes = value; }
		}
		
		/// <summary>
		/// <list type="table">
		/// <item><term>Key</term><description>EvdoRlpStatsTxTotalCumBytes</description></item>
		/// <item><term>Description</term><description>Total data transmitted (new+retransmit). This field has to be unknown data for all tech/pn combinations</description></item>
		/// </list>
		/// </summary>
		public UInt64 EvdoRlpStatsTxTotalBytes
		{
			get { return this.evdoRlpStatsTxTotalBytes; }
			internal set { this.evdoRlpStatsTxTotalBytes = value; }
		}
		
		/// <summary>
		/// <list type="table">
		/// <item><term>Key</term><description>EvdoRlpStatsNakTimeOuts</description></item>
		/// <item><term>Description</term><description>Count of NAKs timed out. This field has to be unknown data for all tech/pn combinations</description></item>
		/// </list>
		/// </summary>
		public UInt32 EvdoRlpStatsNakTimesOuts
		{
			get { return this.evdoRlpStatsNakTimesOuts; }
			internal set { this.evdoRlpStatsNakTimesOuts = value; }
		}
		
		/// <summary>
		/// <list type="table">
		/// <item><term>Key</term><description>EvdoRlpStatsResetCount</description></item>
		/// <item><term>Description</term><description>Number of times that RLP has been reset since powerup (on both sides). This field has to be unknown data for all tech/pn combinations</description></item>
		/// </list>
		/// </summary>
		public UInt32 EvdoRlpStatsResetCount
		{
			get { return this.evdoRlpStatsResetCount; }
			internal set { this.evdoRlpStatsResetCount = value; }
		}
		
		/// <summary>
		/// <list type="table">
		/// <item><term>Key</term><description>EvdoRlpStatsAtResetRequestCount</description></item>
		/// <item><term>Description</term><description>Total RLP_RESET_REQ messages sent from AT to AN. This field has to be unknown data for all tech/pn combinations</description></item>
		/// </list>
		/// </summary>
		public UInt32 EvdoRlpStatsAtResetRequestCount
		{
			get { return this.evdoRlpStatsAtResetRequestCount; }
			internal set { this.evdoRlpStatsAtResetRequestCount = value; }
		}
		
		/// <summary>
		/// <list type="table">
		/// <item><term>Key</term><description>EvdoRlpStatsAnResetAckCount</description></item>
		/// <item><term>Description</term><description>Total RLP_RESET_ACK messages sent from AN to AT. This field has to be unknown data for all tech/pn combinations</description></item>
		/// </list>
		/// </summary>
		public UInt32 EvdoRlpStatsAnResetAckCount
		{
			get { return this.evdoRlpStatsAnResetAckCount; }
			internal set { this.evdoRlpStatsAnResetAckCount = value; }
		}
		
		/// <summary>
		/// <list type="table">
		/// <item><term>Key</term><description>EvdoRlpStatsAnResetRequestCount</description></item>
		/// <item><term>Description</term><description>Total RLP_RESET_REQ messages received by AN. This field has to be unknown data for all tech/pn combinations</description></item>
		/// </list>
		/// </summary>
		public UInt32 EvdoRlpStatsAnResetRequestCount
		{
			get { return this.evdoRlpStatsAnResetRequestCount; }
			internal set { this.evdoRlpStatsAnResetRequestCount = value; }
		}
		#endregion
		#region DECODER
		/// <summary>
		/// Decodes Item 0x6023: VIA_CP_FCP_PAF_DPA_RLP_STAT_SPY_RSP
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			// System Time (ms)
			this.SystemTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			// FlowID for these statistics
			this.EvdoRlpStatsFlowId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			// Time (msecs) since the last reset, which is not currently implemented on the infrastructure. This field has to be unknown data for all tech/pn combinations
			this.EvdoRlpStatsResetTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			// Count of received NAK messages. This field has to be unknown data for all tech/pn combinations
			this.EvdoRlpStatsNaksReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			// Count of management frames not found for retransmission. This field has to be unknown data for all tech/pn combinations
			this.EvdoRlpStatsReXmitsNotFound = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			// Total bytes of data requested by AN NAK. This field has to be unknown data for all tech/pn combinations
			this.EvdoRlpStatsAnNakBytesRequested = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			// Total bytes received as duplicates. This field has to be unknown data for all tech/pn combinations
			this.EvdoRlpStatsRxDuplicateBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			// Total bytes received as retransmissions. This field has to be unknown data for all tech/pn combinations
			this.EvdoRlpStatsRxReXmitsBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			// Total bytes received as new data. This field has to be unknown data for all tech/pn combinations
			this.EvdoRlpStatsRxNewDataBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			// Total data received (new, dup, rexmits). This field has to be unknown data for all tech/pn combinations
			this.EvdoRlpStatsRxTotalBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			// Count of Naks sent. When a new NAK is sent, the add'l requests for data from previous NAKs is indicated in each NAK transmitted. This field has to be unknown data for all tech/pn combinations
			this.EvdoRlpStatsNaksSent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			// Total bytes of data requested by AT NAK. This field has to be unknown data for all tech/pn combinations
			this.EvdoRlpStatsAtNakBytesRequested = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			// Total bytes transmitted as retransmissions. This field has to be unknown data for all tech/pn combinations
			this.EvdoRlpStatsTxReXmitsBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			// New data bytes transmitted. This field has to be unknown data for all tech/pn combinations
			this.EvdoRlpStatsTxNewDataBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			// Total data transmitted (new+retransmit). This field has to be unknown data for all tech/pn combinations
			this.EvdoRlpStatsTxTotalBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			// Count of NAKs timed out. This field has to be unknown data for all tech/pn combinations
			this.EvdoRlpStatsNakTimesOuts = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			// Number of times that RLP has been reset since powerup (on both sides). This field has to be unknown data for all tech/pn combinations
			this.EvdoRlpStatsResetCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			// Total RLP_RESET_REQ messages sent from AT to AN. This field has to be unknown data for all tech/pn combinations
			this.EvdoRlpStatsAtResetRequestCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			// Total RLP_RESET_ACK messages sent from AN to AT. This field has to be unknown data for all tech/pn combinations
			this.EvdoRlpStatsAnResetAckCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			// Total RLP_RESET_REQ messages received by AN. This field has to be unknown data for all tech/pn combinations
			this.EvdoRlpStatsAnResetRequestCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
		#endregion
	}
}
