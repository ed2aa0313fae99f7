using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Serialization;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;




namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// MTR EVENT
    /// </summary>   
    [DisplayName("MTR Event")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    
    [Message((MessageIdentity)21512)]    
    [ParentMessageAttribute(983, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]     
    [MessagePath("Debug;Mode Reports;Sony Ericsson;Multimedia")]     
    public partial class TvpPMtrEvent: NORRIRA.Decoder.Messages.BraneNia.TvpMessage
    {  
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPMtrEvent));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpPMtrEvent(identity, data);
        }    
                
        protected TvpPMtrEvent(MessageIdentity identity, NORRIRA.DataModel.Frame data): base(identity, data)
        {
            
        }
        
        private IeMTRRequestStatus _request;
        public IeMTRRequestStatus Optionalrequest 
        {
            get 
            {
                return _request;
            }
            internal set 
            {
                _request = value;
            }
        }
        

        # region Decode

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool last = false;
            while(!last)
            {
                //Test optional <request>
                    if(Optionalrequest == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
                    {
    					IeMTRRequestStatus temprequest = new IeMTRRequestStatus();
    					temprequest.Decode(frame, cursor, context);
    					Optionalrequest = temprequest;
                        continue;
                    }
                        
                
                
                last = true;
            }
            
            return;
        }

        # endregion Decode

    }
}
