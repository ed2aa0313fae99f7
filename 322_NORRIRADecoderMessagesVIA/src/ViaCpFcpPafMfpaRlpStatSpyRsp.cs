using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.VIA;

namespace NORRIRA.Decoder.Messages.VIA
{
	/// <summary>
	/// Data message class representing the ViaCpFcpPafMfpaRlpStatSpyRsp data.
	/// </summary>	
	/// <remarks>
	/// The ViaCpFcpPafMfpaRlpStatSpyRspfor the VIA C1x message is described in the Spy for e1xEV-DO Air Interface.
	/// This Message carries VIA 1xEVDO MFA RLP statistics information.
	///
	/// File number: 7011-1a3-373, 7011-1a3-536, 7011-1a3-086
	/// </remarks>
	
	[NORRIRA.Decoder.Framework.MessageIdentification.Message(NORRIRA.IdentityRepository.MessageIdentity.VIA_CP_FCP_PAF_MFPA_RLP_STATS_SPY_RSP)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(6457, typeof(VIAEtsCpSpyResponseMessage))]
	[System.ComponentModel.DisplayName("CP FCP PAF MFPA RLP Stat Spy Response")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class ViaCpFcpPafMfpaRlpStatSpyRsp : VIA.VIAEtsCpSpyResponseMessage
	{
		#region Protected members

		/// <summary>
		/// Method for identifying whether or not a frame contains a certain message.
		/// </summary>
		/// <param name="manager">The hierarchy manager for creating the message.</param>
		/// <param name="cursor">A cursor for partial decoding.</param>
		/// <param name="data">The frame to identify the message in.</param>
		/// <param name="context">Information about the context the message identification is performed in.</param>
		/// <returns>An instance of the message class if the supplied frame contains a message of this type, null otherwise.</returns>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpFcpPafMfpaRlpStatSpyRsp));
		} // protected method.
		
		/// <summary>
		/// Method for creating an instance of this message given a certain message identity.
		/// </summary>
		/// <param name="identity">The message identity of the message to create.</param>
		/// <param name="data">The frame from which to create the message.</param>
		/// <returns>An instance of this message.</returns>
		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new ViaCpFcpPafMfpaRlpStatSpyRsp(identity, data);
		}  // protected method.
		
		/// <summary>
		/// Constructor that identifies the message with the given values.
		/// </summary>
		/// <param name="identity">The message identity of the message to create.</param>
		/// <param name="data">The frame from which to create the message.</param>
		protected ViaCpFcpPafMfpaRlpStatSpyRsp(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data) {}
		
		#endregion // Protected members.
		
		#region Public members
		
		/// <summary>
		/// Gets the time of the measurements.
		/// </summary>
		public  ushort SystemTime 
		{ 
			get { return m_wSystemTime; }
			internal set { m_wSystemTime = value; }
		}
		
		/// <summary>
		/// Gets the CP FCP PAF MFPA RLP Statistics container holding the RLP Stats measurements for each RLP.
		/// </summary>
		public  ReadOnlyCollection<EvdoRevAFwdMfRlpStatsMeasRecElement> EvdoRevAFwdMfRlpStatsMeasRec 
		{ 
			get 
			{ 
				if(m_evdoRevAFwdMfRlpStatsMeasRec==null)
					m_evdoRevAFwdMfRlpStatsMeasRec = new ReadOnlyCollection<EvdoRevAFwdMfRlpStatsMeasRecElement>(new List<EvdoRevAFwdMfRlpStatsMeasRecElement>() ); 
				
				return m_evdoRevAFwdMfRlpStatsMeasRec; 
			}
			internal set { m_evdoRevAFwdMfRlpStatsMeasRec = value; }
		}
		
		#endregion // Public members.
		
		#region Fields
		private System.Collections.ObjectModel.ReadOnlyCollection<ViaCpFcpPafMfpaRlpStatSpyRsp.EvdoRevAFwdMfRlpStatsMeasRecElement> m_evdoRevAFwdMfRlpStatsMeasRec;
		private ushort m_wSystemTime;		
		#endregion // Fields
		#region Private Methods
		
		/// <summary>
		/// Method for decoding the message.
		/// </summary>
		/// <param name="cursor">A cursor for the frame</param>
		/// <param name="frame">The frame to decode message from.</param>
		/// <param name="context">Decoder context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);			 // The base has decoded header information.
			
			SystemTime = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			cursor.Move(16);
			List<EvdoRevAFwdMfRlpStatsMeasRecElement> tmp_list_1 = new List<EvdoRevAFwdMfRlpStatsMeasRecElement>(4);
			for (int i = 0; i < 4; i++)
			{
				EvdoRevAFwdMfRlpStatsMeasRecElement tmp = new EvdoRevAFwdMfRlpStatsMeasRecElement();
				tmp.Decode(frame, cursor, context);
				tmp_list_1.Add(tmp);
			}
			EvdoRevAFwdMfRlpStatsMeasRec = new ReadOnlyCollection<EvdoRevAFwdMfRlpStatsMeasRecElement>(tmp_list_1);
			
		}       //DecodeMessage()
		
		#endregion // Private methods
		#region Types
		/// <summary>
		/// Data type class representing the EvdoRevAFwdMfRlpStatsMeasRec data.
		/// </summary>	
		/// <remarks>
		/// Repeatedly, for each EVDO Rev. A Forward Multiple Flows RLP Instance, the following fields are included in the order they are listed below
		/// File number: 7011-1a3-373
		/// </remarks>
		[System.Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class EvdoRevAFwdMfRlpStatsMeasRecElement
		{
		
			#region Public member
			
			/// <summary>
			/// Gets the MF RLP flow identification assigned by the MC
			/// </summary>
			public  ushort EvdoRevAFwdMfRlpStatsFlowId 
			{ 
				get { return m_wEvdoRevAFwdMfRlpStatsFlowId; }
				internal set { m_wEvdoRevAFwdMfRlpStatsFlowId = value; }
			}
			
			/// <summary>
			/// Gets the Reset Time
			/// </summary>
			public  uint EvdoRevAFwdMfRlpStatsResetTime 
			{ 
				get { return m_dwEvdoRevAFwdMfRlpStatsResetTime; }
				internal set { m_dwEvdoRevAFwdMfRlpStatsResetTime = value; }
			}
			
			/// <summary>
			/// Gets the NAK could not be retransmitted by AT as it is no longer in MF RLP retransmit buffer
			/// </summary>
			public  ushort EvdoRevAFwdMfRlpStatsReXmitsNotFound 
			{ 
				get { return m_wEvdoRevAFwdMfRlpStatsReXmitsNotFound; }
				internal set { m_wEvdoRevAFwdMfRlpStatsReXmitsNotFound = value; }
			}
			
			/// <summary>
			/// Gets the Total number of bytes AT has requested in NAKs
			/// </summary>
			public  ulong EvdoRevAFwdMfRlpStatsAtNakBytesRequested 
			{ 
				get { return m_ddEvdoRevAFwdMfRlpStatsAtNakBytesRequested; }
				internal set { m_ddEvdoRevAFwdMfRlpStatsAtNakBytesRequested = value; }
			}
			
			/// <summary>
			/// Gets the Total sum of duplicate bytes received for receive NAK requests
			/// </summary>
			public  ulong EvdoRevAFwdMfRlpStatsRxDuplicateBytes 
			{ 
				get { return m_ddEvdoRevAFwdMfRlpStatsRxDuplicateBytes; }
				internal set { m_ddEvdoRevAFwdMfRlpStatsRxDuplicateBytes = value; }
			}
			
			/// <summary>
			/// Gets the Total sum of bytes received which were in response to receive NAK request
			/// </summary>
			public  ulong EvdoRevAFwdMfRlpStatsRxReXmitsBytes 
			{ 
				get { return m_ddEvdoRevAFwdMfRlpStatsRxReXmitsBytes; }
				internal set { m_ddEvdoRevAFwdMfRlpStatsRxReXmitsBytes = value; }
			}
			
			/// <summary>
			/// Gets the - number of bytes received for which there was no prior request
			/// </summary>
			public  ulong EvdoRevAFwdMfRlpStatsRxNewDataBytes 
			{ 
				get { return m_ddEvdoRevAFwdMfRlpStatsRxNewDataBytes; }
				internal set { m_ddEvdoRevAFwdMfRlpStatsRxNewDataBytes = value; }
			}
			
			/// <summary>
			/// Gets the total byte received
			/// </summary>
			public  ulong EvdoRevAFwdMfRlpStatsRxTotalBytes 
			{ 
				get { return m_ddEvdoRevAFwdMfRlpStatsRxTotalBytes; }
				internal set { m_ddEvdoRevAFwdMfRlpStatsRxTotalBytes = value; }
			}
			
			/// <summary>
			/// Gets the NAKs_SENT are the number of negative acknowledgements sent by the AT.  This count is not reset.
			/// </summary>
			public  uint EvdoRevAFwdMfRlpStatsNaksSent 
			{ 
				get { return m_dwEvdoRevAFwdMfRlpStatsNaksSent; }
				internal set { m_dwEvdoRevAFwdMfRlpStatsNaksSent = value; }
			}
			
			/// <summary>
			/// Gets the Rx_NAK_TIMEOUTS is the total count of receive NAK timeouts.  This count is not reset.
			/// </summary>
			public  uint EvdoRevAFwdMfRlpStatsRxNakTimesOuts 
			{ 
				get { return m_dwEvdoRevAFwdMfRlpStatsRxNakTimesOuts; }
				internal set { m_dwEvdoRevAFwdMfRlpStatsRxNakTimesOuts = value; }
			}
			
			/// <summary>
			/// Gets the number of AN reset request is received. Only valid if ACCESS channel is selected
			/// </summary>
			public  uint EvdoRevAFwdMfRlpStatsResetCount 
			{ 
				get { return m_dwEvdoRevAFwdMfRlpStatsResetCount; }
				internal set { m_dwEvdoRevAFwdMfRlpStatsResetCount = value; }
			}
			
			/// <summary>
			/// Gets the AT sent reset requests count.  This count is not reset.
			/// </summary>
			public  ushort EvdoRevAFwdMfRlpStatsAtResetRequestCount 
			{ 
				get { return m_wEvdoRevAFwdMfRlpStatsAtResetRequestCount; }
				internal set { m_wEvdoRevAFwdMfRlpStatsAtResetRequestCount = value; }
			}
			
			/// <summary>
			/// Gets the AN Reset Ack messages received
			/// </summary>
			public  ushort EvdoRevAFwdMfRlpStatsAnResetAckCount 
			{ 
				get { return m_wEvdoRevAFwdMfRlpStatsAnResetAckCount; }
				internal set { m_wEvdoRevAFwdMfRlpStatsAnResetAckCount = value; }
			}
			
			/// <summary>
			/// Gets the AN Reset request received
			/// </summary>
			public  ushort EvdoRevAFwdMfRlpStatsAnResetRequestCount 
			{ 
				get { return m_wEvdoRevAFwdMfRlpStatsAnResetRequestCount; }
				internal set { m_wEvdoRevAFwdMfRlpStatsAnResetRequestCount = value; }
			}
			#endregion // Public members.
			
			#region Fields
			private ushort m_wEvdoRevAFwdMfRlpStatsFlowId;
			private uint m_dwEvdoRevAFwdMfRlpStatsResetTime;
			private ushort m_wEvdoRevAFwdMfRlpStatsReXmitsNotFound;
			private ulong m_ddEvdoRevAFwdMfRlpStatsAtNakBytesRequested;
			private ulong m_ddEvdoRevAFwdMfRlpStatsRxDuplicateBytes;
			private ulong m_ddEvdoRevAFwdMfRlpStatsRxReXmitsBytes;
			private ulong m_ddEvdoRevAFwdMfRlpStatsRxNewDataBytes;
			private ulong m_ddEvdoRevAFwdMfRlpStatsRxTotalBytes;
			private uint m_dwEvdoRevAFwdMfRlpStatsNaksSent;
			private uint m_dwEvdoRevAFwdMfRlpStatsRxNakTimesOuts;
			private uint m_dwEvdoRevAFwdMfRlpStatsResetCount;
			private ushort m_wEvdoRevAFwdMfRlpStatsAtResetRequestCount;
			private ushort m_wEvdoRevAFwdMfRlpStatsAnResetAckCount;
			private ushort m_wEvdoRevAFwdMfRlpStatsAnResetRequestCount;		
			#endregion // Fields
			#region Private methods
			
			/// <summary>
			/// Method for decoding the data type.
			/// </summary>
			/// <param name="frame">The frame containing the message to decode.</param>
			/// <param name="cursor">A cursor for the frame.</param>
			/// <param name="context">Decoder context.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				
				EvdoRevAFwdMfRlpStatsFlowId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				EvdoRevAFwdMfRlpStatsResetTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				EvdoRevAFwdMfRlpStatsReXmitsNotFound = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				EvdoRevAFwdMfRlpStatsAtNakBytesRequested = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
				EvdoRevAFwdMfRlpStatsRxDuplicateBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
				EvdoRevAFwdMfRlpStatsRxReXmitsBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
				EvdoRevAFwdMfRlpStatsRxNewDataBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
				EvdoRevAFwdMfRlpStatsRxTotalBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
				EvdoRevAFwdMfRlpStatsNaksSent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				EvdoRevAFwdMfRlpStatsRxNakTimesOuts = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				EvdoRevAFwdMfRlpStatsResetCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				EvdoRevAFwdMfRlpStatsAtResetRequestCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				EvdoRevAFwdMfRlpStatsAnResetAckCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				EvdoRevAFwdMfRlpStatsAnResetRequestCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
			#endregion // Private methods
		} // public sub-class
		#endregion // Types
	} // message class	
} // namespace
