namespace NORRIRA.Decoder.Messages.Tup {
    using System;

    using System.CodeDom.Compiler;

    using System.Text;



    using System.ComponentModel;

    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;

    using NORRIRA.IdentityRepository;

    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;


    using NORRIRA.Decoder.Messages.SharedUtility;

    

    
    [System.ComponentModel.DisplayNameAttribute("RLC UM Data Header")]
    [MessagePathAttribute("Layer 2 Messages;WCDMA")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(0x0, typeof(NORRIRA.Decoder.Messages.Tup.TupWcdmaModeReport))]
    [Serializable]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.RlcUm2DecodedData)]
    public class L2RlcUmDataHeader : NORRIRA.Decoder.Messages.Tup.TupWcdmaModeReport {
        
        
        private IeL2_RlcUmDataHeader_Contents m_rlcUmDataHeader_Contents;
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Tup.L2RlcUmDataHeader));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new NORRIRA.Decoder.Messages.Tup.L2RlcUmDataHeader(identity, data);
        }
        
        protected L2RlcUmDataHeader(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        
        public IeL2_RlcUmDataHeader_Contents rlcUmDataHeader_Contents {
            get {
                return this.m_rlcUmDataHeader_Contents;
            }
            internal set {
                this.m_rlcUmDataHeader_Contents = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            NORRIRA.Decoder.Messages.Tup.IeL2_RlcUmDataHeader_Contents varrlcUmDataHeader_Contents = new IeL2_RlcUmDataHeader_Contents();
            varrlcUmDataHeader_Contents.Decode(frame, cursor, context);
            this.rlcUmDataHeader_Contents = varrlcUmDataHeader_Contents;
        }
    }
}
