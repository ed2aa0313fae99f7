using System;
using System.CodeDom.Compiler;
using System.Text;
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
    [Message(MessageIdentity.QualcommPilotSetsResponse)]
    [DisplayName("Pilot Sets")]
    [MessagePath("Mode Reports;Qualcomm;CDMA-1xEVDO")]
    [ParentMessage((byte)64, typeof(QualcommDiagnosticsResponseMessage))]
    [Serializable]
    public class QualcommPilotSetsResponse : QualcommDiagnosticsResponseMessage
    {
        #region RecordDecoder members
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommPilotSetsResponse));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommPilotSetsResponse(identity, data);
        }
        
        protected QualcommPilotSetsResponse( NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base( identity, data)
        {
        }
        #endregion
        #region Data Members
        private IeQualcommPilotSetsContents m_optionalContents;
        #endregion
        #region Properties
        
        #region Message Contents
        public IeQualcommPilotSetsContents OptionalContents
        {
            get
            {
                return this.m_optionalContents;
            }
            internal set
            {
                this.m_optionalContents = value;
            }
        }
        #endregion
        #endregion
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor,context);
        
            if (cursor.BitsLeft >= 40)
            {
                IeQualcommPilotSetsContents OptionalContents = new IeQualcommPilotSetsContents();
                OptionalContents.Decode(frame, cursor, context);
                this.OptionalContents = OptionalContents;
            }
        }
    
    }
}
