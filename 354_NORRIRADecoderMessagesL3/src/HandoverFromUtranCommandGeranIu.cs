using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Text;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Obfuscation(Exclude = true, Feature="renaming")]
    [Serializable]
    [Message(MessageIdentity.WCDMA_RRC_DCCH_HandoverFromUtranCommandGeranIu_msg), ParentMessage(25, typeof(WcdmaRrcDcchDownlinkMessage))]
    [DisplayName("Handover From UTRAN Command-GERAN Iu (DL-DCCH)")]
    public class HandoverFromUtranCommandGeranIu : WcdmaRrcDcchDownlinkMessage 
    {
        protected static new NORRIRA.DataModel.Message 
            IdentifyMessage(HierarchyManager manager,
                        NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HandoverFromUtranCommandGeranIu));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HandoverFromUtranCommandGeranIu(identity, data);
        }
        protected HandoverFromUtranCommandGeranIu(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
        public byte	_choice_2 { get; internal set; }
        public HandoverFromUtranCommandGeranIu.Tagr5 Optionalr5 { get; internal set; }
        public HandoverFromUtranCommandGeranIu.Taglater_than_r5 Optionallater_than_r5 { get; internal set; }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeRRC_TransactionIdentifier dummy_rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
            dummy_rrc_TransactionIdentifier.Decode(frame, cursor, context);
            this.rrc_TransactionIdentifier = dummy_rrc_TransactionIdentifier;
            
         	this._choice_2 = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
         	switch(_choice_2)
         	{
         		case 0x00:
					HandoverFromUtranCommandGeranIu.Tagr5 dummyOptionalr5 = new HandoverFromUtranCommandGeranIu.Tagr5();
					dummyOptionalr5.Decode(frame, cursor, context);
					this.Optionalr5 = dummyOptionalr5;
         		break;
         		case 0x01:
					HandoverFromUtranCommandGeranIu.Taglater_than_r5 dummyOptionallater_than_r5 = new HandoverFromUtranCommandGeranIu.Taglater_than_r5();
					dummyOptionallater_than_r5.Decode(frame, cursor, context);
					this.Optionallater_than_r5 = dummyOptionallater_than_r5;
         		break;
			}
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagr5 
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr5 { get; internal set; }
            public IeHandoverFromUTRANCommand_GERANIu_r5_IEs handoverFromUTRANCommand_GERANIu_r5 { get; internal set; }
            public HandoverFromUtranCommandGeranIu.Tagr5.TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
            
 			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
 			{
            IeAsn1OptionalBitmap dummy_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            dummy_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlagsr5 = dummy_BitmapOfOptionalFlags;
            
                IeHandoverFromUTRANCommand_GERANIu_r5_IEs dummy_handoverFromUTRANCommand_GERANIu_r5 = new IeHandoverFromUTRANCommand_GERANIu_r5_IEs();
                dummy_handoverFromUTRANCommand_GERANIu_r5.Decode(frame, cursor, context);
                this.handoverFromUTRANCommand_GERANIu_r5 = dummy_handoverFromUTRANCommand_GERANIu_r5;
            
		 	if(BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled(0))
		 	{
					HandoverFromUtranCommandGeranIu.Tagr5.TagnonCriticalExtensions dummyOptionalnonCriticalExtensions = new HandoverFromUtranCommandGeranIu.Tagr5.TagnonCriticalExtensions();
					dummyOptionalnonCriticalExtensions.Decode(frame, cursor, context);
					this.OptionalnonCriticalExtensions = dummyOptionalnonCriticalExtensions;
		    }
        }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagnonCriticalExtensions 
            {

 				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
 				{
				}
            } 
        } 

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Taglater_than_r5 
        {

 			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
 			{
			}
        } 

    } // HandoverFromUtranCommandGeranIu (HandoverFromUtranCommandGeranIu.cs)
    
}
