namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

#pragma warning disable S927, S931, S1166, S2674

    [
    ParentMessage( 0x7133, typeof( QualcommUmtsLogrecordMessage ) ),
    Message( MessageIdentity.QualcommUmtsNasCircuitSwitchedConnectionManagementInformation ),
    DisplayName("UMTS NAS CS Connection Information")
    ]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommUmtsNasCircuitSwitchedConnectionManagementInformation : QualcommUmtsLogrecordMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommUmtsNasCircuitSwitchedConnectionManagementInformation ) );
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommUmtsNasCircuitSwitchedConnectionManagementInformation( identity, data );
        }

        byte csConnectionId;
        byte streamId;
        QualcommCcState ccState;
        byte multiPartyState;
        byte holdState;
        CallType callType;
        byte callOrigination;
        IeCallingPartyBcdNumber optionalCallingPartyBcdNumber;
        IeCalledPartyBcdNumber optionalCalledPartyBcdNumber;

        protected QualcommUmtsNasCircuitSwitchedConnectionManagementInformation( MessageIdentity identity, Frame data ) 
            : base( identity, data )
        {
        }

        /// <summary>
        /// CsConnection Id
        /// </summary>
        public byte CsConnectionId
        {
            get
            {
                return csConnectionId; 
            }
            internal set
            {
                csConnectionId = value;
            } //CsConnection
        } 
       
        /// <summary>
        /// Stream Id
        /// </summary>
        public byte StreamId
        {
            get
            {
                return streamId; 
            }
            internal set
            {
                streamId = value;
            } //Streamid
        } 
       
        /// <summary>
        /// CallState
        /// </summary>
        public QualcommCcState CcState
        {
            get
            {
                return ccState; 
            }
            internal set
            {
                ccState = value;
            } //CallState
        } 
       
        /// <summary>
        /// MultiParty
        /// </summary>
        public byte MultiPartyState
        {
            get
            {
                return multiPartyState; 
            }
            internal set
            {
                multiPartyState = value;
            } //Multiparty
        } 
       
        /// <summary>
        /// Hold
        /// </summary>
        public byte HoldState
        {
            get
            {
                return holdState; 
            }
            internal set
            {
                holdState = value;
            } //Hold
        } 
       
        /// <summary>
        /// Call Type
        /// </summary>
        public CallType CallType
        {
            get
            {
                return callType; 
            }
            internal set
            {
                callType = value;
            } //CallType
        } 
       
        /// <summary>
        /// Call Origination
        /// </summary>
        public byte CallOrigination
        {
            get
            {
                return callOrigination; 
            }
            internal set
            {
                callOrigination = value;
            } //Call Origination
        } 

        /// <summary>
        /// Calling Party BCD Number
        /// </summary>
        public IeCallingPartyBcdNumber OptionalCallingPartyBcdNumber
        {
            get
            {
                return optionalCallingPartyBcdNumber; 
            }
            internal set
            {
                optionalCallingPartyBcdNumber = value;
            } //OptionalCallingPartyBcdNumber
        } 
       
        /// <summary>
        /// called party bcd number
        /// </summary>
        public IeCalledPartyBcdNumber OptionalCalledPartyBcdNumber
        {
            get
            {
                return optionalCalledPartyBcdNumber; 
            }
            internal set
            {
                optionalCalledPartyBcdNumber = value;
            } //OptionalCalledPartyBcdNumber
        } 
       
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage( frame, cursor, context );

            CsConnectionId = frame.Data.ToByteBigEndian(cursor);
      
            StreamId = frame.Data.ToByteBigEndian(cursor);
              
            CcState = (QualcommCcState) frame.Data.ToUInt32BigEndian(cursor, 8);
              
            MultiPartyState = frame.Data.ToByteBigEndian(cursor);
              
            HoldState = frame.Data.ToByteBigEndian(cursor);
              
            this.CallType = (CallType) (int) frame.Data.ToUInt32BigEndian(cursor, 8);
              
            CallOrigination = frame.Data.ToByteBigEndian(cursor);
            
            cursor.PushBitLimit(21 * 8);
            try
            {  
                if (CallOrigination == 0)
                {
                    IeCallingPartyBcdNumber cpbcd = new IeCallingPartyBcdNumber();
                    cpbcd.Decode(frame, cursor, context);
                    OptionalCallingPartyBcdNumber = cpbcd;                    
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }

            cursor.PushBitLimit(42 * 8);
            try
            {  
                if (CallOrigination == 1)
                {
                    IeCalledPartyBcdNumber cpbcd = new IeCalledPartyBcdNumber();
                    cpbcd.Decode(frame, cursor, context);
                    OptionalCalledPartyBcdNumber = cpbcd;
                }       
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
