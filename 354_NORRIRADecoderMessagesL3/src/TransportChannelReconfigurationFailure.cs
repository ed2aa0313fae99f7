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
    [Message(MessageIdentity.WCDMA_RRC_DCCH_TransportChannelReconfigurationFailure_msg), ParentMessage(24, typeof(WcdmaRrcDcchUplinkMessage))]
    [DisplayName("Transport Channel Reconfiguration Failure (UL-DCCH)")]
    public class TransportChannelReconfigurationFailure : WcdmaRrcDcchUplinkMessage 
    {
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
        public IeFailureCauseWithProtErr failureCause { get; internal set; }
        public TransportChannelReconfigurationFailure.TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }
        protected static new NORRIRA.DataModel.Message 
            IdentifyMessage(HierarchyManager manager,
                        NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TransportChannelReconfigurationFailure));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TransportChannelReconfigurationFailure(identity, data);
        }
        protected TransportChannelReconfigurationFailure(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeAsn1OptionalBitmap dummy_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            dummy_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = dummy_BitmapOfOptionalFlags;
            
            IeRRC_TransactionIdentifier dummy_rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
            dummy_rrc_TransactionIdentifier.Decode(frame, cursor, context);
            this.rrc_TransactionIdentifier = dummy_rrc_TransactionIdentifier;
            
            IeFailureCauseWithProtErr dummy_failureCause = new IeFailureCauseWithProtErr();
            dummy_failureCause.Decode(frame, cursor, context);
            this.failureCause = dummy_failureCause;
            
         	if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
         	{
					TransportChannelReconfigurationFailure.TaglaterNonCriticalExtensions dummyOptionallaterNonCriticalExtensions = new TransportChannelReconfigurationFailure.TaglaterNonCriticalExtensions();
					dummyOptionallaterNonCriticalExtensions.Decode(frame, cursor, context);
					this.OptionallaterNonCriticalExtensions = dummyOptionallaterNonCriticalExtensions;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TaglaterNonCriticalExtensions 
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }
            public IeAsn1PerDynamicBitString OptionaltransportChannelReconfigurationFailure_r3_add_ext { get; internal set; }
            public TransportChannelReconfigurationFailure.TaglaterNonCriticalExtensions.TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
            
 			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
 			{
            IeAsn1OptionalBitmap dummy_BitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
            dummy_BitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlagslaterNonCriticalExtensions = dummy_BitmapOfOptionalFlagslaterNonCriticalExtensions;
            
            if(BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
            {
                IeAsn1PerDynamicBitString dummy_OptionaltransportChannelReconfigurationFailure_r3_add_ext = new IeAsn1PerDynamicBitString();
                dummy_OptionaltransportChannelReconfigurationFailure_r3_add_ext.Decode(frame, cursor, context);
                this.OptionaltransportChannelReconfigurationFailure_r3_add_ext = dummy_OptionaltransportChannelReconfigurationFailure_r3_add_ext;
            }
		 	if(BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
		 	{
					TransportChannelReconfigurationFailure.TaglaterNonCriticalExtensions.TagnonCriticalExtensions dummyOptionalnonCriticalExtensions = new TransportChannelReconfigurationFailure.TaglaterNonCriticalExtensions.TagnonCriticalExtensions();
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

    } // TransportChannelReconfigurationFailure (TransportChannelReconfigurationFailure.cs)
    
}
