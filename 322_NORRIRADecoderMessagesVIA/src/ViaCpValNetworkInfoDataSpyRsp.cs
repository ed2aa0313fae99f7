namespace NORRIRA.Decoder.Messages.VIA
{
    using System;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
  
	/// <summary>
	/// Decodes the VIA_CP_VAL_NETWORK_INFO_DATA_SPY_RSP message defined in VIA IOTA Table 7.2.1.2a 464 (0x1D0)
	///     <para>Summary : Contains all necessary data for a VAL network info data spy response.</para>	
	///     <para>Scope : VAL.</para>	
	/// </summary>	
    
    #  region Enumerations
    #  endregion	

    [Serializable()]  
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CP VAL Network Info Data Spy Response")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.ViaCpValNetworkInfoDataSpyRsp )]
    [ParentMessageAttribute(464,typeof(VIAEtsCpSpyResponseMessage))]  
    public  class ViaCpValNetworkInfoDataSpyRsp : VIAEtsCpSpyResponseMessage 
    {   
		 

        #  region Constructor
        /// <summary>
        /// IdentifyMessage
        /// </summary>
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpValNetworkInfoDataSpyRsp));
		}//end IdentifyMessage

        /// <summary>
        /// CreateMessage
        /// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data) 
        {
            return new ViaCpValNetworkInfoDataSpyRsp(identity, data);
        }//end CreateMessage
        #  endregion 

    
        #  region Internal Constructor
        /// <summary>
        /// Constructor for the ViaCpValNetworkInfoDataSpyRsp
        /// </summary>
        protected ViaCpValNetworkInfoDataSpyRsp(MessageIdentity identity, Frame data) 
        : base(identity, data)
        { 
        }//end ViaCpValNetworkInfoDataSpyRsp Constructor
        #  endregion 

        #  region Internally visible members 
		  uint 						 	 		                SYSTIME;
		  int 						 	 		                RSSI;
		  ViaValWmcSvcTypes 			 	 		                CURRENT_SVC;
		  ViaValWmcNetworkTypes 			 	 		            NETWORK_TYPE;
		  IeViaValWmcDataTimeRec 			 	 		            NETWORK_TIME;
		  int 						 	 		                RSSI_DBM;
		  int 						 	 		                RSSI_EVDO_DBM;
		  uint 						 	 		                PRL_ROAM_IND;
		  IeAsciiString_8bit 			 	 		                ROAM_NTWK;
        #endregion

        #  region Message Properties    
        
            /// <summary>
            /// SysTime
            /// </summary>
            [DisplayName("Sys Time")]
        public uint SysTime
        {
            get{return this.SYSTIME;}
            internal set{this.SYSTIME = value;}
        }//end SysTime
            /// <summary>
            /// Rssi
            /// </summary>
            [DisplayName("Rssi")]
        public int Rssi
        {
            get{return this.RSSI;}
            internal set{this.RSSI = value;}
        }//end Rssi
            /// <summary>
            /// CurrentSvc
            /// </summary>
            [DisplayName("Current Service")]
        public ViaValWmcSvcTypes CurrentSvc
        {
            get{return this.CURRENT_SVC;}
            internal set{this.CURRENT_SVC = value;}
        }//end CurrentSvc
            /// <summary>
            /// NetworkType
            /// </summary>
            [DisplayName("Network Type")]
        public ViaValWmcNetworkTypes NetworkType
        {
            get{return this.NETWORK_TYPE;}
            internal set{this.NETWORK_TYPE = value;}
        }//end NetworkType
            /// <summary>
            /// NetworkTime
            /// </summary>
            [DisplayName("Network Time")]
        public IeViaValWmcDataTimeRec NetworkTime
        {
            get{return this.NETWORK_TIME;}
            internal set{this.NETWORK_TIME = value;}
        }//end NetworkTime
            /// <summary>
            /// RssiDbm
            /// </summary>
            [DisplayName("Rssi Dbm")]
        public int RssiDbm
        {
            get{return this.RSSI_DBM;}
            internal set{this.RSSI_DBM = value;}
        }//end RssiDbm
            /// <summary>
            /// RssiEvdoDbm
            /// </summary>
            [DisplayName("Rssi Evdo Dbm")]
        public int RssiEvdoDbm
        {
            get{return this.RSSI_EVDO_DBM;}
            internal set{this.RSSI_EVDO_DBM = value;}
        }//end RssiEvdoDbm
            /// <summary>
            /// PrlRoamInd
            /// </summary>
            [DisplayName("Prl Roam Ind")]
        public uint PrlRoamInd
        {
            get{return this.PRL_ROAM_IND;}
            internal set{this.PRL_ROAM_IND = value;}
        }//end PrlRoamInd
            /// <summary>
            /// RoamNtwk
            /// </summary>
            [DisplayName("Roam Ntwk")]
        public IeAsciiString_8bit RoamNtwk
        {
            get{return this.ROAM_NTWK;}
            internal set{this.ROAM_NTWK = value;}
        }//end RoamNtwk
        
        #endregion 

       /// <summary>
        /// DecodeMessage
       /// </summary>
      protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        base.DecodeMessage(frame, cursor, context);
        {
                this.SysTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.Rssi = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                {
                    uint val = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    this.CurrentSvc = (ViaValWmcSvcTypes)val;
                }
                {
                    uint val = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    this.NetworkType = (ViaValWmcNetworkTypes)val;
                }
                {
                   IeViaValWmcDataTimeRec fieldval;
                   fieldval = new IeViaValWmcDataTimeRec(); 
				   fieldval.Decode(frame, cursor, context);
				   this.NetworkTime = fieldval;
                }
                this.RssiDbm = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                this.RssiEvdoDbm = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                this.PrlRoamInd = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                {
                   IeAsciiString_8bit fieldval;
                   fieldval = new IeAsciiString_8bit(); 
				   fieldval.Decode(frame, cursor, context,35);
				   this.RoamNtwk = fieldval;
                }
        }
      }// end DecodeMessage 

    }//end ViaCpValNetworkInfoDataSpyRsp
  
}//end namespace NORRIRA.Decoder.Messages.VIA
