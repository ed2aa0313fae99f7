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
    /// RTP Information
    /// </summary>   
    [DisplayName("RTP Information")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    
    [Message((MessageIdentity)21541)]    
    [ParentMessageAttribute(628, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]     
    public partial class TvpRtpInformation: NORRIRA.Decoder.Messages.BraneNia.TvpMessage
    {  

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpRtpInformation));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpRtpInformation(identity, data);
        }    
                
        protected TvpRtpInformation(MessageIdentity identity, NORRIRA.DataModel.Frame data): base(identity, data)
        {
            
        }
        
        
        

        # region Decode

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            return;
        }

        # endregion Decode

    }
}
