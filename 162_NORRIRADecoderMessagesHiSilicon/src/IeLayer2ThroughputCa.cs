using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// IeLayer2ThroughputCa is generated from EMPSL schema EMP Signaling Language Version 2.0
	/// to .NET class by EMPSL compiler version 2.0.11.0
	/// on 2021-12-10, 15:35:10
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeLayer2ThroughputCa 
	{
		    /// <summary>
		    /// DrbThroughputListElement is generated as defined in EMPSL.
		    /// </summary>
		    [Serializable]
		    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		    public class DrbThroughputListElement 
		    {
		        private UInt32  m_drbId;
		        /// <summary>
		        /// Uint32
		        /// </summary>
		        public UInt32 DrbId{
		            get { return m_drbId;}
		            internal set { m_drbId = value; } 
		        }
		        
		        private UInt32  m_rbUplinkThroughput;
		        /// <summary>
		        /// Uint32
		        /// </summary>
		        public UInt32 RbUplinkThroughput{
		            get { return m_rbUplinkThroughput;}
		            internal set { m_rbUplinkThroughput = value; } 
		        }
		        
		        private UInt32  m_rbDownlinkThroughput;
		        /// <summary>
		        /// Uint32
		        /// </summary>
		        public UInt32 RbDownlinkThroughput{
		            get { return m_rbDownlinkThroughput;}
		            internal set { m_rbDownlinkThroughput = value; } 
		        }
		        
		        
		        /// <summary>
		        /// Sequence DrbThroughputListElementSequence is
		        /// generated as defined in EMPSL.
		        /// </summary>
		        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		        {
		            DrbId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		            RbUplinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		            RbDownlinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		        }
		    }
		    
		private UInt32  m_rawUptime;/// <summary>
		/// Uint32
		/// </summary>
		public UInt32 RawUptime{
		    get { return m_rawUptime;}
		    internal set { m_rawUptime = value; } 
		}
		
		private UInt16  m_radioFrameNumber;
		/// <summary>
		/// Uint16
		/// </summary>
		public UInt16 RadioFrameNumber{
		    get { return m_radioFrameNumber;}
		    internal set { m_radioFrameNumber = value; } 
		}
		
		private UInt16  m_subframeNumber;
		/// <summary>
		/// Uint16
		/// </summary>
		public UInt16 SubframeNumber{
		    get { return m_subframeNumber;}
		    internal set { m_subframeNumber = value; } 
		}
		
		private UInt32  m_reportPeriod;
		/// <summary>
		/// Uint32
		/// </summary>
		public UInt32 ReportPeriod{
		    get { return m_reportPeriod;}
		    internal set { m_reportPeriod = value; } 
		}
		
		private UInt32  m_applicationUplinkThroughput;
		/// <summary>
		/// Uint32
		/// </summary>
		public UInt32 ApplicationUplinkThroughput{
		    get { return m_applicationUplinkThroughput;}
		    internal set { m_applicationUplinkThroughput = value; } 
		}
		
		private UInt32  m_applicationDownlinkThroughput;
		/// <summary>
		/// Uint32
		/// </summary>
		public UInt32 ApplicationDownlinkThroughput{
		    get { return m_applicationDownlinkThroughput;}
		    internal set { m_applicationDownlinkThroughput = value; } 
		}
		
		private UInt32  m_pdcpUplinkThroughput;
		/// <summary>
		/// Uint32
		/// </summary>
		public UInt32 PdcpUplinkThroughput{
		    get { return m_pdcpUplinkThroughput;}
		    internal set { m_pdcpUplinkThroughput = value; } 
		}
		
		private UInt32  m_pdcpDownlinkThroughput;
		/// <summary>
		/// Uint32
		/// </summary>
		public UInt32 PdcpDownlinkThroughput{
		    get { return m_pdcpDownlinkThroughput;}
		    internal set { m_pdcpDownlinkThroughput = value; } 
		}
		
		private UInt32  m_rlcUplinkThroughput;
		/// <summary>
		/// Uint32
		/// </summary>
		public UInt32 RlcUplinkThroughput{
		    get { return m_rlcUplinkThroughput;}
		    internal set { m_rlcUplinkThroughput = value; } 
		}
		
		private UInt32  m_rlcDownlinkThroughput;
		/// <summary>
		/// Uint32
		/// </summary>
		public UInt32 RlcDownlinkThroughput{
		    get { return m_rlcDownlinkThroughput;}
		    internal set { m_rlcDownlinkThroughput = value; } 
		}
		
		private UInt32  m_macUplinkThroughput;
		/// <summary>
		/// Uint32
		/// </summary>
		public UInt32 MacUplinkThroughput{
		    get { return m_macUplinkThroughput;}
		    internal set { m_macUplinkThroughput = value; } 
		}
		
		private UInt32  m_macDownlinkThroughput;
		/// <summary>
		/// Uint32
		/// </summary>
		public UInt32 MacDownlinkThroughput{
		    get { return m_macDownlinkThroughput;}
		    internal set { m_macDownlinkThroughput = value; } 
		}
		
		private ReadOnlyCollection<DrbThroughputListElement>  m_drbThroughputList;
		
		/// <summary>
		/// Sequence-of DrbThroughputList is
		/// generated as defined in EMPSL.
		/// </summary>
		public ReadOnlyCollection<DrbThroughputListElement> DrbThroughputList{
		    get { 
		        if(m_drbThroughputList == null)
		            m_drbThroughputList = new ReadOnlyCollection<DrbThroughputListElement>(new List<DrbThroughputListElement>());
		        return m_drbThroughputList;
		    } 
		    internal set { m_drbThroughputList = value; } 
		}
		private ReadOnlyCollection<stCaCellStatusElement>  m_stCaCellStatus;
		
		/// <summary>
		/// Sequence-of stCaCellStatus is
		/// generated as defined in EMPSL.
		/// </summary>
		public ReadOnlyCollection<stCaCellStatusElement> stCaCellStatus{
		    get { 
		        if(m_stCaCellStatus == null)
		            m_stCaCellStatus = new ReadOnlyCollection<stCaCellStatusElement>(new List<stCaCellStatusElement>());
		        return m_stCaCellStatus;
		    } 
		    internal set { m_stCaCellStatus = value; } 
		}
		private ReadOnlyCollection<stMacThroughputElement>  m_stMacThroughput;
		
		/// <summary>
		/// Sequence-of stMacThroughput is
		/// generated as defined in EMPSL.
		/// </summary>
		public ReadOnlyCollection<stMacThroughputElement> stMacThroughput{
		    get { 
		        if(m_stMacThroughput == null)
		            m_stMacThroughput = new ReadOnlyCollection<stMacThroughputElement>(new List<stMacThroughputElement>());
		        return m_stMacThroughput;
		    } 
		    internal set { m_stMacThroughput = value; } 
		}
		
		
		/// <summary>
		/// IeLayer2ThroughputCa is
		/// generated as defined in EMPSL.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		    RawUptime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
	RadioFrameNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		    if(RadioFrameNumber > 1023)
		    context.AddRangeFaultWarning(
		        DataFrameFaultTypes.IeRangeFault, // faulttype
		        RadioFrameNumber,
		        DataFrameWarningTypes.IeIsOutOfLegalRange, // faulttype
		        cursor.BitPosition - 16, // startpos
		        cursor.BitPosition - 1);   // endpos
	SubframeNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		    if(SubframeNumber > 9)
		    context.AddRangeFaultWarning(
		        DataFrameFaultTypes.IeRangeFault, // faulttype
		        SubframeNumber,
		        DataFrameWarningTypes.IeIsOutOfLegalRange, // faulttype
		        cursor.BitPosition - 16, // startpos
		        cursor.BitPosition - 1);   // endpos
	ReportPeriod = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		    if(ReportPeriod > 131071999u)
		    context.AddRangeFaultWarning(
		        DataFrameFaultTypes.IeRangeFault, // faulttype
		        ReportPeriod,
		        DataFrameWarningTypes.IeIsOutOfLegalRange, // faulttype
		        cursor.BitPosition - 32, // startpos
		        cursor.BitPosition - 1);   // endpos
	ApplicationUplinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
	ApplicationDownlinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
	PdcpUplinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
	PdcpDownlinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
	RlcUplinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
	RlcDownlinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
	MacUplinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
	MacDownlinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		    List<DrbThroughputListElement> drbThroughputList = new List<DrbThroughputListElement>();
		    while(cursor.BitsLeft >= 1152)
		    {
		DrbThroughputListElement m_LastDrbThroughputList_element = new DrbThroughputListElement();
		m_LastDrbThroughputList_element.Decode(frame, cursor, context);
		drbThroughputList.Add(m_LastDrbThroughputList_element);
		    }
		    DrbThroughputList = new ReadOnlyCollection<DrbThroughputListElement>(drbThroughputList);
		List<stCaCellStatusElement> stCaCellStatusList = new List<stCaCellStatusElement>(8);
		for(int sequence_index_file2862=0;sequence_index_file2862<8;++sequence_index_file2862){
		stCaCellStatusElement m_LastStCaCellStatus_element = new stCaCellStatusElement();
		m_LastStCaCellStatus_element.Decode(frame, cursor, context);
		stCaCellStatusList.Add(m_LastStCaCellStatus_element);}
		stCaCellStatus = new ReadOnlyCollection<stCaCellStatusElement>(stCaCellStatusList);
		List<stMacThroughputElement> stMacThroughputList = new List<stMacThroughputElement>(8);
		for(int sequence_index_file3089=0;sequence_index_file3089<8;++sequence_index_file3089){
		stMacThroughputElement m_LastStMacThroughput_element = new stMacThroughputElement();
		m_LastStMacThroughput_element.Decode(frame, cursor, context);
		stMacThroughputList.Add(m_LastStMacThroughput_element);}
		stMacThroughput = new ReadOnlyCollection<stMacThroughputElement>(stMacThroughputList);
		}
	/// <summary>
	/// stCaCellStatusElement is generated as defined in EMPSL.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class stCaCellStatusElement 
	{
		/// <summary>
		/// Uint8
		/// </summary>
		public byte uLConfigured
		{
		    get;
		    internal set;
		}
		
		/// <summary>
		/// Uint8
		/// </summary>
		public byte dLConfigured
		{
		    get;
		    internal set;
		}
		
		/// <summary>
		/// eum.IsCarrierValid is
		/// generated as defined in EMPSL.
		/// </summary>
		public IsCarrierValid IsCarrierValid
		{
		    get;
		    internal set;
		}
		
		
		/// <summary>
		/// Sequence StCaCellStatusElementSequence is
		/// generated as defined in EMPSL.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		    uLConfigured = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
	dLConfigured = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
	IsCarrierValid = (IsCarrierValid)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
	cursor.Move(16);
		}
	}
	
	/// <summary>
	/// stMacThroughputElement is generated as defined in EMPSL.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class stMacThroughputElement 
	{
		/// <summary>
		/// Uint32
		/// </summary>
		public UInt32 MacUplinkThroughputPerCarrier
		{
		    get;
		    internal set;
		}
		
		/// <summary>
		/// Uint32
		/// </summary>
		public UInt32 MacDownlinkThroughPerCarrier
		{
		    get;
		    internal set;
		}
		
		
		/// <summary>
		/// Sequence StMacThroughputElementSequence is
		/// generated as defined in EMPSL.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		    MacUplinkThroughputPerCarrier = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		    MacDownlinkThroughPerCarrier = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
	}
}
