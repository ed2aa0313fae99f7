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
	/// Decodes the VIA_CP_DO_HYBRID_PREF_MODE_GET_RSP message defined in VIA IOTA Table 7.2.1.2a 20674 (0x50C2)
	///     <para>Summary : This response message is sent by the VOCs SC App to the test tool in response to a VIA_ETS_CP_DO_HYBRID_PREF_MODE_GET_REQ in order to provide a result.</para>	
	/// </summary>	
    
    #  region Enumerations
    #  endregion	

    [Serializable()]  
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CP DO Hybrid Preferred Mode Get Response")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.ViaCpDoHybridPrefModeGetRsp )]
    [ParentMessageAttribute(20674,typeof(VIAEtsResponseMessage))]  
    public  class ViaCpDoHybridPrefModeGetRsp : VIAEtsResponseMessage 
    {   
		 

        #  region Constructor
        /// <summary>
        /// IdentifyMessage
        /// </summary>
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpDoHybridPrefModeGetRsp));
		}//end IdentifyMessage

        /// <summary>
        /// CreateMessage
        /// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data) 
        {
            return new ViaCpDoHybridPrefModeGetRsp(identity, data);
        }//end CreateMessage
        #  endregion 

    
        #  region Internal Constructor
        /// <summary>
        /// Constructor for the ViaCpDoHybridPrefModeGetRsp
        /// </summary>
        protected ViaCpDoHybridPrefModeGetRsp(MessageIdentity identity, Frame data) 
        : base(identity, data)
        { 
        }//end ViaCpDoHybridPrefModeGetRsp Constructor
        #  endregion 

        #  region Internally visible members 
		  ViaDoParmOperationId 			 	 		            PARM_OPERATION_ID;
		  ViaParmAccessResultCode 			 	 		            PARM_ACCESS_RESULT_CODE;
		  ViaHybridModeT 			 	 		                HYBRID_MODE;
		  ViaPrefModes 				 	 		                PREF_MODE;
        #endregion

        #  region Message Properties    
        
            /// <summary>
            /// ParmOperationId
            /// </summary>
            [DisplayName("Parm Operation Id")]
        public ViaDoParmOperationId ParmOperationId
        {
            get{return this.PARM_OPERATION_ID;}
            internal set{this.PARM_OPERATION_ID = value;}
        }//end ParmOperationId
            /// <summary>
            /// ParmAccessResultCode
            /// </summary>
            [DisplayName("Parm Access Result Code")]
        public ViaParmAccessResultCode ParmAccessResultCode
        {
            get{return this.PARM_ACCESS_RESULT_CODE;}
            internal set{this.PARM_ACCESS_RESULT_CODE = value;}
        }//end ParmAccessResultCode
            /// <summary>
            /// HybridMode
            /// </summary>
            [DisplayName("Hybrid Mode")]
        public ViaHybridModeT HybridMode
        {
            get{return this.HYBRID_MODE;}
            internal set{this.HYBRID_MODE = value;}
        }//end HybridMode
            /// <summary>
            /// PrefMode
            /// </summary>
            [DisplayName("Pref Mode")]
        public ViaPrefModes PrefMode
        {
            get{return this.PREF_MODE;}
            internal set{this.PREF_MODE = value;}
        }//end PrefMode
        
        #endregion 

       /// <summary>
        /// DecodeMessage
       /// </summary>
      protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        base.DecodeMessage(frame, cursor, context);
        {
                {
                    uint val = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    this.ParmOperationId = (ViaDoParmOperationId)val;
                }
                {
                    uint val = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    this.ParmAccessResultCode = (ViaParmAccessResultCode)val;
                }
                {
                    ulong val = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
                    this.HybridMode = (ViaHybridModeT)val;
                }
                {
                    ulong val = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
                    this.PrefMode = (ViaPrefModes)val;
                }
        }
      }// end DecodeMessage 

    }//end ViaCpDoHybridPrefModeGetRsp
  
}//end namespace NORRIRA.Decoder.Messages.VIA
