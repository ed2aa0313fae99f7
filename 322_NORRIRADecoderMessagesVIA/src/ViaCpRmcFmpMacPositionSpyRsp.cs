namespace NORRIRA.Decoder.Messages.VIA
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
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
	/// Decodes the VIA_CP_RMC_FMP_MAC_POSITION_SPY_RSP message defined in VIA IOTA Table 7.2.1.2a 6370 (0x18E2)
	///     <para>Summary : Contains FMP MAC information.</para>	
	///     <para>Scope : VMC.</para>	
	/// </summary>	
    
    #  region Enumerations
    #  endregion	

    [Serializable()]  
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CP Rx Modem Control FMP MAC Position Spy Response")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.ViaCpRmcFmpMacPositionSpyRsp )]
    [ParentMessageAttribute(6370,typeof(VIAEtsCpSpyResponseMessage))]  
    public  class ViaCpRmcFmpMacPositionSpyRsp : VIAEtsCpSpyResponseMessage 
    {   
		 

        #  region Constructor
        /// <summary>
        /// IdentifyMessage
        /// </summary>
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpRmcFmpMacPositionSpyRsp));
		}//end IdentifyMessage

        /// <summary>
        /// CreateMessage
        /// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data) 
        {
            return new ViaCpRmcFmpMacPositionSpyRsp(identity, data);
        }//end CreateMessage
        #  endregion 

    
        #  region Internal Constructor
        /// <summary>
        /// Constructor for the ViaCpRmcFmpMacPositionSpyRsp
        /// </summary>
        protected ViaCpRmcFmpMacPositionSpyRsp(MessageIdentity identity, Frame data) 
        : base(identity, data)
        { 
        }//end ViaCpRmcFmpMacPositionSpyRsp Constructor
        #  endregion 

        #  region Internally visible members 
		  uint 						 	 		                SYSTEM_TIME;
		  byte 						 	 		                LEADING_FINGER_INDEX;
		  byte 						 	 		                TRAILING_FINGER_INDEX;
		  ReadOnlyCollection<IeFmpMacFinger> 			 	 	    FINGER_STATS;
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
            /// LeadingFingerIndex
            /// </summary>
            [DisplayName("Leading Finger Index")]
        public byte LeadingFingerIndex
        {
            get{return this.LEADING_FINGER_INDEX;}
            internal set{this.LEADING_FINGER_INDEX = value;}
        }//end LeadingFingerIndex
            /// <summary>
            /// TrailingFingerIndex
            /// </summary>
            [DisplayName("Trailing Finger Index")]
        public byte TrailingFingerIndex
        {
            get{return this.TRAILING_FINGER_INDEX;}
            internal set{this.TRAILING_FINGER_INDEX = value;}
        }//end TrailingFingerIndex
            /// <summary>
            /// FingerStats
            /// </summary>
            [DisplayName("Finger Stats")]
        public ReadOnlyCollection<IeFmpMacFinger> FingerStats
        {
            get
			{
				if(this.FINGER_STATS==null)
				{
					this.FINGER_STATS=new ReadOnlyCollection<IeFmpMacFinger>(new List<IeFmpMacFinger>());
				}
				return this.FINGER_STATS;
			}
            internal set{this.FINGER_STATS = value;}
        }//end FingerStats
        
        #endregion 

       /// <summary>
        /// DecodeMessage
       /// </summary>
      protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        base.DecodeMessage(frame, cursor, context);
        {
                this.SystemTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.LeadingFingerIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.TrailingFingerIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                {
                   List<IeFmpMacFinger> listVal=null;
                   int count;
				   listVal=new List<IeFmpMacFinger>(12);
				   for(count = 0; count < 12; count++)
				   {
                   IeFmpMacFinger fieldval;
                   fieldval = new IeFmpMacFinger(); 
				   fieldval.Decode(frame, cursor, context);
				   listVal.Add(fieldval);
					}
				   this.FingerStats = new ReadOnlyCollection<IeFmpMacFinger>(listVal);
                }
        }
      }// end DecodeMessage 

    }//end ViaCpRmcFmpMacPositionSpyRsp
  
}//end namespace NORRIRA.Decoder.Messages.VIA
