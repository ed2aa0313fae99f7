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
	/// Decodes the VIA_CP_SLC_STATE_SPY_RSP message defined in VIA IOTA Table 7.2.1.2a 6240 (0x1860)
	///     <para>Summary : Contains the most recent SLC state.</para>	
	///     <para>Scope : SLC.</para>	
	/// </summary>	
    
    #  region Enumerations
    #  endregion	

    [Serializable()]  
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CP SLC State Spy Response")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.ViaCpSlcStateSpyRsp )]
    [ParentMessageAttribute(6240,typeof(VIAEtsCpSpyResponseMessage))]  
    public  class ViaCpSlcStateSpyRsp : VIAEtsCpSpyResponseMessage 
    {   
		 

        #  region Constructor
        /// <summary>
        /// IdentifyMessage
        /// </summary>
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpSlcStateSpyRsp));
		}//end IdentifyMessage

        /// <summary>
        /// CreateMessage
        /// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data) 
        {
            return new ViaCpSlcStateSpyRsp(identity, data);
        }//end CreateMessage
        #  endregion 

    
        #  region Internal Constructor
        /// <summary>
        /// Constructor for the ViaCpSlcStateSpyRsp
        /// </summary>
        protected ViaCpSlcStateSpyRsp(MessageIdentity identity, Frame data) 
        : base(identity, data)
        { 
        }//end ViaCpSlcStateSpyRsp Constructor
        #  endregion 

        #  region Internally visible members 
		  uint 						 	 		                SYSTEM_TIME;
		  ViaSessionState 			 	 		                STATE;
        #endregion

        #  region Message Properties    
        
            /// <summary>
            /// SystemTime
            /// </summary>
            [DisplayName("System Time")]
        public uint SystemTime
        {
            get{return this.SYSTEM_TIME;}
            internal set{this.SYSTEM_TIME = value;}
        }//end SystemTime
            /// <summary>
            /// State
            /// </summary>
            [DisplayName("State")]
        public ViaSessionState State
        {
            get{return this.STATE;}
            internal set{this.STATE = value;}
        }//end State
        
        #endregion 

       /// <summary>
        /// DecodeMessage
       /// </summary>
      protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        base.DecodeMessage(frame, cursor, context);
        {
                this.SystemTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                {
                    uint val = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    this.State = (ViaSessionState)val;
                }
        }
      }// end DecodeMessage 

    }//end ViaCpSlcStateSpyRsp
  
}//end namespace NORRIRA.Decoder.Messages.VIA
