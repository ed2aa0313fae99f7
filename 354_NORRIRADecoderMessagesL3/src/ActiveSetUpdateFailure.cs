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
    [Framework.MessageIdentification.ParentMessageAttribute(1, typeof(WcdmaRrcDcchUplinkMessage))]
    [System.ComponentModel.DisplayName("Active Set Update Failure (UL-DCCH)")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.WcdmaRrc20FfUlDcchActiveSetUpdateFailure)]
    
    public class ActiveSetUpdateFailure : WcdmaRrcDcchUplinkMessage
    {
        #region Static Methods
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            // Start of user code IdentifyMessage;

            // End of user code
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ActiveSetUpdateFailure));
        }
        
        protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new ActiveSetUpdateFailure(identity, data);
        }
        
        #endregion
        
        #region Constructor
        protected ActiveSetUpdateFailure(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
        {
        }
        
        #endregion
        
        #region Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }        
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier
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
            bitmapOfOptionalFlags_.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags_;          
            IeRRC_TransactionIdentifier rrc_TransactionIdentifier_ = new IeRRC_TransactionIdentifier();
            rrc_TransactionIdentifier_.Decode(frame, cursor, context);
            this.rrc_TransactionIdentifier = rrc_TransactionIdentifier_;          
            IeFailureCauseWithProtErr failureCause_ = new IeFailureCauseWithProtErr();
            failureCause_.Decode(frame, cursor, context);
            this.failureCause = failureCause_;          
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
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
            public IeAsn1PerDynamicBitString OptionalactiveSetUpdateFailure_r3_add_ext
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
                    IeAsn1PerDynamicBitString optionalactiveSetUpdateFailure_r3_add_ext = new IeAsn1PerDynamicBitString();
                    optionalactiveSetUpdateFailure_r3_add_ext.Decode(frame, cursor, context);
                    this.OptionalactiveSetUpdateFailure_r3_add_ext = optionalactiveSetUpdateFailure_r3_add_ext;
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
