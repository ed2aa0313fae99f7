using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
    [Message(MessageIdentity.QualcommNorriraGsmCellBarredGetResponse)]
    [DisplayName("NORRIRA GSM Cell Barred Get Response")]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [ParentMessage(new ushort[] { 252, 515 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [Serializable]
    public class QualcommNorriraGsmCellBarredGetResponse : QualcommDiagnosticsSubsystemResponseMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraGsmCellBarredGetResponse));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommNorriraGsmCellBarredGetResponse(identity, data);
        }
        
        protected QualcommNorriraGsmCellBarredGetResponse( NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base( identity, data)
        {
        }
        #endregion
        #region Data Members
        private IeNORRIRA_RESULT_CODE m_result;
        private IeNORRIRA_CELL_BARRED_MODE m_default;
        private IeNORRIRA_CELL_BARRED_MODE m_current;
        private ushort m_barredListLength;
        private ReadOnlyCollection<IeNORRIRA_CELL_BARRED_MODE> m_barredList;
        #endregion
        #region Properties
        
        #region Message Contents
        public IeNORRIRA_RESULT_CODE result
        {
            get
            {
                return this.m_result;
            }
            internal set
            {
                this.m_result = value;
            }
        }

        public IeNORRIRA_CELL_BARRED_MODE DEFAULT
        {
            get
            {
                return this.m_default;
            }
            internal set
            {
                this.m_default = value;
            }
        }

        public IeNORRIRA_CELL_BARRED_MODE CURRENT
        {
            get
            {
                return this.m_current;
            }
            internal set
            {
                this.m_current = value;
            }
        }

        public ushort BARRED_LIST_LENGTH
        {
            get
            {
                return this.m_barredListLength;
            }
            internal set
            {
                this.m_barredListLength = value;
            }
        }

        public ReadOnlyCollection<IeNORRIRA_CELL_BARRED_MODE> barredList
        {
            get 
            { 
                if (this.m_barredList == null)
                {
                    this.m_barredList = new ReadOnlyCollection<IeNORRIRA_CELL_BARRED_MODE>(new List<IeNORRIRA_CELL_BARRED_MODE>());
                }
                return this.m_barredList;
            }
            internal set 
            { 
                this.m_barredList = value; 
            }
        }
        #endregion
        #endregion
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor,context);
        
                IeNORRIRA_RESULT_CODE result = new IeNORRIRA_RESULT_CODE();
                result.Decode(frame, cursor, context);
                this.result = result;
        
                IeNORRIRA_CELL_BARRED_MODE DEFAULT = new IeNORRIRA_CELL_BARRED_MODE();
                DEFAULT.Decode(frame, cursor, context);
                this.DEFAULT = DEFAULT;
        
                IeNORRIRA_CELL_BARRED_MODE CURRENT = new IeNORRIRA_CELL_BARRED_MODE();
                CURRENT.Decode(frame, cursor, context);
                this.CURRENT = CURRENT;
        
                this.BARRED_LIST_LENGTH = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        
                List<IeNORRIRA_CELL_BARRED_MODE> barredList = new List<IeNORRIRA_CELL_BARRED_MODE>(BARRED_LIST_LENGTH);
                for (int i=0; i < BARRED_LIST_LENGTH; i++)
                {
                    IeNORRIRA_CELL_BARRED_MODE instance = new IeNORRIRA_CELL_BARRED_MODE();
                    instance.Decode(frame, cursor, context);
                    barredList.Add(instance);
                }
                this.barredList = new ReadOnlyCollection<IeNORRIRA_CELL_BARRED_MODE>(barredList);
        }
    
    }
}
