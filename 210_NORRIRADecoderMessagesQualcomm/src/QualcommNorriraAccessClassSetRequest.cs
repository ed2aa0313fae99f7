using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Messages.Qualcomm
{   
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QualcommNorriraAccessClassSetRequest)]
    [DisplayName("NORRIRA Access Class Set Request")]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [ParentMessage(new ushort[] { 252, 264 }, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [Serializable]
    public class QualcommNorriraAccessClassSetRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        #region RecordDecoder members
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraAccessClassSetRequest));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommNorriraAccessClassSetRequest(identity, data);
        }
        
        protected QualcommNorriraAccessClassSetRequest( NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base( identity, data)
        {
        }
        #endregion
        #region Data Members
        private IeNorriraAccessClass m_accessClass;
        #endregion
        #region Properties
        
        #region Message Contents
        public IeNorriraAccessClass accessClass
        {
            get
            {
                return this.m_accessClass;
            }
            internal set
            {
                this.m_accessClass = value;
            }
        }
        #endregion
        #endregion
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor,context);
        
                IeNorriraAccessClass accessClass = new IeNorriraAccessClass();
                accessClass.Decode(frame, cursor, context);
                this.accessClass = accessClass;
        }
    
    }
}
