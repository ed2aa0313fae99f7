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
    /// MM Protocol Streaming And MTV State
    /// </summary>   
    [DisplayName("MM Protocol Streaming And MTV State")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    
    [Message((MessageIdentity)21510)]    
    [ParentMessageAttribute(953, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]     
    [MessagePath("Debug;Mode Reports;Sony Ericsson;Multimedia")]     
    public partial class TvpPMmProtocolStreamingAndMtvState: NORRIRA.Decoder.Messages.BraneNia.TvpMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPMmProtocolStreamingAndMtvState));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpPMmProtocolStreamingAndMtvState(identity, data);
        }    
                
        protected TvpPMmProtocolStreamingAndMtvState(MessageIdentity identity, NORRIRA.DataModel.Frame data): base(identity, data)
        {
            
        }
        
        private IeStreamingState _streaming;
        public IeStreamingState Optionalstreaming 
        {
            get 
            {
                return _streaming;
            }
            internal set 
            {
                _streaming = value;
            }
        }
        
        private IeMobilTVState _mobilTVState;
        public IeMobilTVState OptionalmobilTVState 
        {
            get 
            {
                return _mobilTVState;
            }
            internal set 
            {
                _mobilTVState = value;
            }
        }
        

        # region Decode

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool last = false;
            while(!last)
            {
                //Test optional <streaming>
                    if(Optionalstreaming == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
                    {
    					IeStreamingState tempstreaming = new IeStreamingState();
    					tempstreaming.Decode(frame, cursor, context);
    					Optionalstreaming = tempstreaming;
                        continue;
                    }
                        
                    
                //Test optional <mobilTVState>
                    if(OptionalmobilTVState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
                    {
    					IeMobilTVState tempmobilTVState = new IeMobilTVState();
    					tempmobilTVState.Decode(frame, cursor, context);
    					OptionalmobilTVState = tempmobilTVState;
                        continue;
                    }
                        
                
                
                last = true;
            }
            
            return;
        }

        # endregion Decode

    }
}
