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
    [Message(MessageIdentity.WCDMA_RRC_DCCH_SecurityModeComplete_msg), ParentMessage(20, typeof(WcdmaRrcDcchUplinkMessage))]
    [DisplayName("Security Mode Complete (UL-DCCH)")]
    public class SecurityModeComplete : WcdmaRrcDcchUplinkMessage 
    {
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
        public IeIntegrityProtActivationInfo Optionalul_IntegProtActivationInfo { get; internal set; }
        public IeRB_ActivationTimeInfoList Optionalrb_UL_CiphActivationTimeInfo { get; internal set; }
        public SecurityModeComplete.TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }
        protected static new NORRIRA.DataModel.Message 
            IdentifyMessage(HierarchyManager manager,
                        NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SecurityModeComplete));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new SecurityModeComplete(identity, data);
        }
        protected SecurityModeComplete(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeAsn1OptionalBitmap dummy_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            dummy_BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = dummy_BitmapOfOptionalFlags;
            
            IeRRC_TransactionIdentifier dummy_rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
            dummy_rrc_TransactionIdentifier.Decode(frame, cursor, context);
            this.rrc_TransactionIdentifier = dummy_rrc_TransactionIdentifier;
            
         	if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
         	{
                IeIntegrityProtActivationInfo dummy_Optionalul_IntegProtActivationInfo = new IeIntegrityProtActivationInfo();
                dummy_Optionalul_IntegProtActivationInfo.Decode(frame, cursor, context);
                this.Optionalul_IntegProtActivationInfo = dummy_Optionalul_IntegProtActivationInfo;
            }
         	if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
         	{
                IeRB_ActivationTimeInfoList dummy_Optionalrb_UL_CiphActivationTimeInfo = new IeRB_ActivationTimeInfoList();
                dummy_Optionalrb_UL_CiphActivationTimeInfo.Decode(frame, cursor, context);
                this.Optionalrb_UL_CiphActivationTimeInfo = dummy_Optionalrb_UL_CiphActivationTimeInfo;
            }
         	if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
         	{
					SecurityModeComplete.TaglaterNonCriticalExtensions dummyOptionallaterNonCriticalExtensions = new SecurityModeComplete.TaglaterNonCriticalExtensions();
					dummyOptionallaterNonCriticalExtensions.Decode(frame, cursor, context);
					this.OptionallaterNonCriticalExtensions = dummyOptionallaterNonCriticalExtensions;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TaglaterNonCriticalExtensions 
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }
            public IeAsn1PerDynamicBitString OptionalsecurityModeComplete_r3_add_ext { get; internal set; }
            public SecurityModeComplete.TaglaterNonCriticalExtensions.TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
            
 			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
 			{
            IeAsn1OptionalBitmap dummy_BitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
            dummy_BitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlagslaterNonCriticalExtensions = dummy_BitmapOfOptionalFlagslaterNonCriticalExtensions;
            
            if(BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
            {
                IeAsn1PerDynamicBitString dummy_OptionalsecurityModeComplete_r3_add_ext = new IeAsn1PerDynamicBitString();
                dummy_OptionalsecurityModeComplete_r3_add_ext.Decode(frame, cursor, context);
                this.OptionalsecurityModeComplete_r3_add_ext = dummy_OptionalsecurityModeComplete_r3_add_ext;
            }
		 	if(BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
		 	{
					SecurityModeComplete.TaglaterNonCriticalExtensions.TagnonCriticalExtensions dummyOptionalnonCriticalExtensions = new SecurityModeComplete.TaglaterNonCriticalExtensions.TagnonCriticalExtensions();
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

    } // SecurityModeComplete (SecurityModeComplete.cs)
    
}
