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
    /// MTSI USERAGENT ON MT INVITE RECEIVED
    /// </summary>   
    [DisplayName("MTSI Mt Invite Received")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    
    [Message((MessageIdentity)21517)]    
    [ParentMessageAttribute(921, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]     
    [MessagePath("Debug;Mode Reports;Sony Ericsson;Multimedia")]     
    public partial class TvpPMtsiUserAgentOnMTInviteReceived: NORRIRA.Decoder.Messages.BraneNia.TvpMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPMtsiUserAgentOnMTInviteReceived));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpPMtsiUserAgentOnMTInviteReceived(identity, data);
        }    
                
        protected TvpPMtsiUserAgentOnMTInviteReceived(MessageIdentity identity, NORRIRA.DataModel.Frame data): base(identity, data)
        {
            
        }
        
        private byte _data;        
        public byte data 
        {
            get 
            {
                return _data;
            }
            internal set 
            {
                _data = value;
            }
        }

        

        # region Decode

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);      
            //Decode data
     		data = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            return;
        }

        # endregion Decode

    }
}
