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
	/// Decodes the VIA_CP_REPORT_EVENT_TRACE_RSP message defined in VIA IOTA Table 7.2.1.2a 4886 (0x1316)
	///     <para>Summary : Reports the processing in the VOC or the VAL for an event.</para>	
	///     <para>Scope : VOC, VAL.</para>	
	/// </summary>	
    
    #  region Enumerations
    #  endregion	

    [Serializable()]  
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CP Report Event Trace Response")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.ViaCpReportEventTraceRsp )]
    [ParentMessageAttribute(4886,typeof(VIAEtsCpTraceResponseMessage))]  
    public  class ViaCpReportEventTraceRsp : VIAEtsCpTraceResponseMessage 
    {   
		 

        #  region Constructor
        /// <summary>
        /// IdentifyMessage
        /// </summary>
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpReportEventTraceRsp));
		}//end IdentifyMessage

        /// <summary>
        /// CreateMessage
        /// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data) 
        {
            return new ViaCpReportEventTraceRsp(identity, data);
        }//end CreateMessage
        #  endregion 

    
        #  region Internal Constructor
        /// <summary>
        /// Constructor for the ViaCpReportEventTraceRsp
        /// </summary>
        protected ViaCpReportEventTraceRsp(MessageIdentity identity, Frame data) 
        : base(identity, data)
        { 
        }//end ViaCpReportEventTraceRsp Constructor
        #  endregion 

        #  region Internally visible members 
		  uint 						 	 		                SYSTEM_TIME;
		  CallProcessingEvent 			 	 		                EVENT;
		  ushort 					 	 		                RESERVED;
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
            /// Event
            /// </summary>
            [DisplayName("Event")]
        public CallProcessingEvent Event
        {
            get{return this.EVENT;}
            internal set{this.EVENT = value;}
        }//end Event
            /// <summary>
            /// Reserved
            /// </summary>
            [DisplayName("Reserved")]
        public ushort Reserved
        {
            get{return this.RESERVED;}
            internal set{this.RESERVED = value;}
        }//end Reserved
        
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
                    uint val = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                    this.Event = (CallProcessingEvent)val;
                }
                this.Reserved = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
      }// end DecodeMessage 

    }//end ViaCpReportEventTraceRsp
  
}//end namespace NORRIRA.Decoder.Messages.VIA
