using System;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    // Start of user code namespace;

    // End of user code

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.WcdmaRrc21FUlDcchPhysicalChannelReconfigurationFailure)]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [System.ComponentModel.DisplayName("Physical Channel Reconfiguration Failure (UL-DCCH)")]
    [Framework.MessageIdentification.ParentMessageAttribute(10, typeof(WcdmaRrcDcchUplinkMessage))]
    
    public class PhysicalChannelReconfigurationFailure : WcdmaRrcDcchUplinkMessage
    {
        #region Static Methods
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            // Start of user code IdentifyMessage;

            // End of user code
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PhysicalChannelReconfigurationFailure));
        }
        
        protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new PhysicalChannelReconfigurationFailure(identity, data);
        }
        
        #endregion
        
        #region Constructor
        protected PhysicalChannelReconfigurationFailure(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
        {
        }
        
        #endregion
        
        #region Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }        
        public IeRRC_TransactionIdentifier Optionalrrc_TransactionIdentifier
        {
            get;
            internal set;
        }        
        public IeFailureCauseWithProtErr failureCause
        {
            get;
            internal set;
        }        
        public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions
        {
            get;
            internal set;
        }        
        #endregion
        
        #region Public Methods
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            // Start of user code pre_DecodeMessage;

            // End of user code              
            IeAsn1OptionalBitmap bitmapOfOptionalFlags_ = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags_.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags_;            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeRRC_TransactionIdentifier optionalrrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
                optionalrrc_TransactionIdentifier.Decode(frame, cursor, context);
                this.Optionalrrc_TransactionIdentifier = optionalrrc_TransactionIdentifier;
            }
            IeFailureCauseWithProtErr failureCause_ = new IeFailureCauseWithProtErr();
            failureCause_.Decode(frame, cursor, context);
            this.failureCause = failureCause_;          
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                TaglaterNonCriticalExtensions optionallaterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
                optionallaterNonCriticalExtensions.Decode(frame, cursor, context);
                this.OptionallaterNonCriticalExtensions = optionallaterNonCriticalExtensions;
            }
            // Start of user code post_DecodeMessage;

            // End of user code
        }
        #endregion

        #region Nested Structure Definition: TaglaterNonCriticalExtensions
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TaglaterNonCriticalExtensions
        {
            #region Properties
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions
            {
                get;
                internal set;
            }            
            public IeAsn1PerDynamicBitString OptionalphysicalChannelReconfigurationFailure_r3_add_ext
            {
                get;
                internal set;
            }            
            public TagnonCriticalExtensions OptionalnonCriticalExtensions
            {
                get;
                internal set;
            }            
            #endregion
            
            #region Public Methods
            public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmapOfOptionalFlagslaterNonCriticalExtensions_ = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagslaterNonCriticalExtensions_.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagslaterNonCriticalExtensions = bitmapOfOptionalFlagslaterNonCriticalExtensions_;              
                if (this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    IeAsn1PerDynamicBitString optionalphysicalChannelReconfigurationFailure_r3_add_ext = new IeAsn1PerDynamicBitString();
                    optionalphysicalChannelReconfigurationFailure_r3_add_ext.Decode(frame, cursor, context);
                    this.OptionalphysicalChannelReconfigurationFailure_r3_add_ext = optionalphysicalChannelReconfigurationFailure_r3_add_ext;
                }                
                if (this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                {
                    TagnonCriticalExtensions optionalnonCriticalExtensions = new TagnonCriticalExtensions();
                    optionalnonCriticalExtensions.Decode(frame, cursor, context);
                    this.OptionalnonCriticalExtensions = optionalnonCriticalExtensions;
                }
            }
            
            #endregion
            
            #region Nested Structure Definition: TagnonCriticalExtensions
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagnonCriticalExtensions
            {
                #region Public Methods
                public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
                {
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
    
}
