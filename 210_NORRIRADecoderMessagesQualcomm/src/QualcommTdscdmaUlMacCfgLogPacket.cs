using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  ///<remarks>
  /// This class is automatically generated from an xml description.
  /// Do not modify the file with any other editor than EMPSL. 
  /// 
  /// Messages decoded by this message:
  ///		<see cref="QualcommTdscdmaUlMacCfgLogPacket"/>
  ///</remarks>
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(53426, typeof(QualcommTdscdmaLogrecordMessage))]
  [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.Qualcomm_Tdscdma_UL_MAC_Cfg_Log_Packet)]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  [DisplayName("TD-SCDMA UL MAC Configuration")]
  public class QualcommTdscdmaUlMacCfgLogPacket: QualcommTdscdmaLogrecordMessage
  {

    ///<Remarks>
    /// "Private fields"
    ///</Remarks>
		private byte m_version;

		private byte m_numTrch;

		private byte m_cipheringFlag;

		private byte m_cipheringKeyId;

		private System.UInt32 m_hyperFrameNumber;

		private ReadOnlyCollection<TrchInfoElement> m_trchInfo;

	
  #region #DecodedMessage implementation
			
		///<summary>
		/// Purpose: Identify the message using the hierarchymanager provided
		/// Notes: This message identifies only specific messages defined by this class
		///</summary>
    protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTdscdmaUlMacCfgLogPacket));
		}
		///<summary>
		/// Purpose: Creates a message instance of the specific type using provided data.
		///</summary>
    protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
      
      return new QualcommTdscdmaUlMacCfgLogPacket(identity, data);
		}

    protected QualcommTdscdmaUlMacCfgLogPacket(MessageIdentity identity, NORRIRA.DataModel.Frame data):base(identity, data)
    {
    }
  
		#endregion   
		
		
    #region Message IE Properties
		public byte Version
		{
			get
			{
				return m_version;
			}
			internal set
			{
				m_version = value;
			}
		}
		public byte NumTrch
		{
			get
			{
				return m_numTrch;
			}
			internal set
			{
				m_numTrch = value;
			}
		}
		public byte CiperingFlag
		{
			get
			{
				return m_cipheringFlag;
			}
			internal set
			{
				m_cipheringFlag = value;
			}
		}
		public byte CiperingKeyId
		{
			get
			{
				return m_cipheringKeyId;
			}
			internal set
			{
				m_cipheringKeyId = value;
			}
		}
		public System.UInt32 HyperFrameNumber
		{
			get
			{
				return m_hyperFrameNumber;
			}
			internal set
			{
				m_hyperFrameNumber = value;
			}
		}
    public ReadOnlyCollection<QualcommTdscdmaUlMacCfgLogPacket.TrchInfoElement> TrchInfo
    {
      get
      {
        if ( this.m_trchInfo == null )
          this.m_trchInfo = new ReadOnlyCollection<QualcommTdscdmaUlMacCfgLogPacket.TrchInfoElement>(new List<QualcommTdscdmaUlMacCfgLogPacket.TrchInfoElement>());
				return this.m_trchInfo;
      }
      internal set { this.m_trchInfo = value; }
    }
		#endregion

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      //Version
      this.Version = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

      //NumTrch
      this.NumTrch = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

      //CiperingFlag
      this.CiperingFlag = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

      //CiperingKeyId
      this.CiperingKeyId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

      //HyperFrameNumber
      this.HyperFrameNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

      // TrchInfo
      int upper = 256; //Loop limit
      if (this.NumTrch <= 256)
        upper = this.NumTrch;
      List<TrchInfoElement> __loopTrchInfo = new List<TrchInfoElement>(upper);
      for( int i = 0; i < 256 && i < this.NumTrch; i++)
      {
        TrchInfoElement  e = new TrchInfoElement();
        e.Decode(frame, cursor, context);
        __loopTrchInfo.Add(e);
      }
      this.TrchInfo = new ReadOnlyCollection<QualcommTdscdmaUlMacCfgLogPacket.TrchInfoElement>(__loopTrchInfo);

    }


    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TrchInfoElement
    {

      ///<Remarks>
      /// "Private fields"
      ///</Remarks>
			private byte m_trchId;

			private TrCHTypeEnum m_trchType;

			private byte m_numLogChan;

			private ReadOnlyCollection<LogicalChanInfoElement> m_logicalChanInfo;

      
     
      #region Message IE Properties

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
			public TrCHTypeEnum TrchType
			{
				get
				{
					return m_trchType;
				}
				internal set
				{
					m_trchType = value;
				}
			}
			public byte NumLogChan
			{
				get
				{
					return m_numLogChan;
				}
				internal set
				{
					m_numLogChan = value;
				}
			}
      public ReadOnlyCollection<QualcommTdscdmaUlMacCfgLogPacket.TrchInfoElement.LogicalChanInfoElement> LogicalChanInfo
      {
        get
        {
          if ( this.m_logicalChanInfo == null )
            this.m_logicalChanInfo = new ReadOnlyCollection<QualcommTdscdmaUlMacCfgLogPacket.TrchInfoElement.LogicalChanInfoElement>(new List<QualcommTdscdmaUlMacCfgLogPacket.TrchInfoElement.LogicalChanInfoElement>());
					return this.m_logicalChanInfo;
        }
        internal set { this.m_logicalChanInfo = value; }
      }
      #endregion

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        //TrchId
        this.TrchId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

        {
          //TrchType
          int val = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8); this.TrchType = (TrCHTypeEnum)val;
      }

      //NumLogChan
      this.NumLogChan = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

        // LogicalChanInfo
        int upper = 256; //Loop limit
        if (this.NumLogChan <= 256)
          upper = this.NumLogChan;
        List<LogicalChanInfoElement> __loopLogicalChanInfo = new List<LogicalChanInfoElement>(upper);
        for( int i = 0; i < 256 && i < this.NumLogChan; i++)
        {
          LogicalChanInfoElement  e = new LogicalChanInfoElement();
          e.Decode(frame, cursor, context);
          __loopLogicalChanInfo.Add(e);
        }
        this.LogicalChanInfo = new ReadOnlyCollection<QualcommTdscdmaUlMacCfgLogPacket.TrchInfoElement.LogicalChanInfoElement>(__loopLogicalChanInfo);
      }


      [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
      [Serializable]
      public class LogicalChanInfoElement
      {

        ///<Remarks>
        /// "Private fields"
        ///</Remarks>
				private byte m_rlcId;

				private TDSCDMAChannelTypeEnum m_chanType;

				private TDSCDMAChannelModeEnum m_chanMode;

				private byte m_rbId;

				private byte m_macId;

				private byte m_macPriority;

		
        #region Message IE Properties
				public byte RlcId
				{
					get
					{
						return m_rlcId;
					}
					internal set
					{
						m_rlcId = value;
					}
				}
				public TDSCDMAChannelTypeEnum ChanType
				{
					get
					{
						return m_chanType;
					}
					internal set
					{
						m_chanType = value;
					}
				}
				public TDSCDMAChannelModeEnum ChanMode
				{
					get
					{
						return m_chanMode;
					}
					internal set
					{
						m_chanMode = value;
					}
				}
				public byte RbId
				{
					get
					{
						return m_rbId;
					}
					internal set
					{
						m_rbId = value;
					}
				}
				public byte MacId
				{
					get
					{
						return m_macId;
					}
					internal set
					{
						m_macId = value;
					}
				}
				public byte MacPriority
				{
					get
					{
						return m_macPriority;
					}
					internal set
					{
						m_macPriority = value;
					}
				}
				#endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          //RlcId
          this.RlcId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

          {
            //ChanType
            int val = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8); this.ChanType = (TDSCDMAChannelTypeEnum)val;
          }

          {
            //ChanMode
            int val = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8); this.ChanMode = (TDSCDMAChannelModeEnum)val;
          }

          //RbId
          this.RbId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

          //MacId
          this.MacId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

          //MacPriority
          this.MacPriority = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }
      

  }

    }

  }
}
