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
    [Message(MessageIdentity.QualcommNorriraWcdmaHspaCapabilityGetRequest)]
    [DisplayName("NORRIRA WCDMA HSPA Capability Get Request")]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [ParentMessage(new ushort[] { 252, 775 }, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [Serializable]
    public class QualcommNorriraWcdmaHspaCapabilityGetRequest : QualcommDiagnosticsSubsystemRequestMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraWcdmaHspaCapabilityGetRequest));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommNorriraWcdmaHspaCapabilityGetRequest(identity, data);
        }
        
        protected QualcommNorriraWcdmaHspaCapabilityGetRequest( NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base( identity, data)
        {
        }
        #endregion
        #region Data Members
        #endregion
        #region Properties
        
        #region Message Contents
        #endregion
        #endregion
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor,context);
        }
    
    }
}
