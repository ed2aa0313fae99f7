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
    [Framework.MessageIdentification.ParentMessageAttribute(5, typeof(WcdmaRrcMcchMessage))]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.WcdmaRrc20F5fMcchMbmsNeighbouringCellPtmRbInformation)]
    [System.ComponentModel.DisplayName("MBMS Neighbouring Cell PTMRB Information")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class MbmsNeighboringCellPtmRbInformation : WcdmaRrcMcchMessage
    {
        #region Static Methods
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            // Start of user code IdentifyMessage;

            // End of user code
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MbmsNeighboringCellPtmRbInformation));
        }
        
        protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new MbmsNeighboringCellPtmRbInformation(identity, data);
        }
        
        #endregion
        
        #region Constructor
        protected MbmsNeighboringCellPtmRbInformation(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
        {
        }
        
        #endregion
        
        #region Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }        
        public IeIntraFreqCellID neighbouringCellIdentity
        {
            get;
            internal set;
        }        
        public IeMBMS_NeighbouringCellSCCPCHList_r6 neighbouringCellSCCPCHList
        {
            get;
            internal set;
        }        
        public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions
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
            IeIntraFreqCellID neighbouringCellIdentity_ = new IeIntraFreqCellID();
            neighbouringCellIdentity_.Decode(frame, cursor, context);
            this.neighbouringCellIdentity = neighbouringCellIdentity_;          
            IeMBMS_NeighbouringCellSCCPCHList_r6 neighbouringCellSCCPCHList_ = new IeMBMS_NeighbouringCellSCCPCHList_r6();
            neighbouringCellSCCPCHList_.Decode(frame, cursor, context);
            this.neighbouringCellSCCPCHList = neighbouringCellSCCPCHList_;          
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Tagv770NonCriticalExtensions optionalv770NonCriticalExtensions = new Tagv770NonCriticalExtensions();
                optionalv770NonCriticalExtensions.Decode(frame, cursor, context);
                this.Optionalv770NonCriticalExtensions = optionalv770NonCriticalExtensions;
            }
            // Start of user code post_DecodeMessage;

            // End of user code
        }
        #endregion

        #region Nested Structure Definition: Tagv770NonCriticalExtensions
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagv770NonCriticalExtensions
        {
            #region Properties
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions
            {
                get;
                internal set;
            }            
            public IeMBMSNeighbouringCellPTMRBInformation_v770ext_IEs mbmsNeighbouringCellPTMRBInformation_v770ext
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
                IeAsn1OptionalBitmap bitmapOfOptionalFlagsv770NonCriticalExtensions_ = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsv770NonCriticalExtensions_.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsv770NonCriticalExtensions = bitmapOfOptionalFlagsv770NonCriticalExtensions_;              
                IeMBMSNeighbouringCellPTMRBInformation_v770ext_IEs mbmsNeighbouringCellPTMRBInformation_v770ext_ = new IeMBMSNeighbouringCellPTMRBInformation_v770ext_IEs();
                mbmsNeighbouringCellPTMRBInformation_v770ext_.Decode(frame, cursor, context);
                this.mbmsNeighbouringCellPTMRBInformation_v770ext = mbmsNeighbouringCellPTMRBInformation_v770ext_;              
                if (this.BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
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
