using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary >NORRIRA Subsystem WCDMA Cell Control Request/Indication/Response</summary>
    [Serializable]
    [Message((MessageIdentity)21776)]
    [DisplayName("NORRIRA WCDMA Cell Control Set Request")]
    [ParentMessage(new ushort[] {
                252,
                772}, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommNorriraWcdmaCellCtrlSetRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
        private IeNORRIRA_CELL_SELECTION_TYPE m_type;
        private QualcommNorriraWcdmaCellCtrlSetRequest.TagLIST m_OptionalLIST;
        public override bool Internal
        {
        get
        {
        return true;

        }

        }

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommNorriraWcdmaCellCtrlSetRequest));
        

        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
        return new QualcommNorriraWcdmaCellCtrlSetRequest(identity, data);
        

        }

        protected QualcommNorriraWcdmaCellCtrlSetRequest(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        

        }


        public IeNORRIRA_CELL_SELECTION_TYPE type
        {
            get
            {
            return m_type;

            }

            internal set
            {
            m_type = value;
            
            

            }
        }

        public QualcommNorriraWcdmaCellCtrlSetRequest.TagLIST OptionalLIST
        {
            get
            {
            return m_OptionalLIST;

            }

            internal set
            {
            m_OptionalLIST = value;
            
            

            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        base.DecodeMessage(frame, cursor, context);
        type = new IeNORRIRA_CELL_SELECTION_TYPE();
        type.Decode(frame, cursor, context);
        if( cursor.BitsLeft > 15)
        {
        	OptionalLIST = new QualcommNorriraWcdmaCellCtrlSetRequest.TagLIST();
        	OptionalLIST.Decode(frame, cursor, context);
        }
        

        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagLIST
        {
            private ushort m_CELL_LIST_LENGTH;
            private ReadOnlyCollection<IeQualcommCellList> m_cellList;
            public ushort CELL_LIST_LENGTH
            {
            get
            {
            return m_CELL_LIST_LENGTH;

            }

            internal set
            {
            m_CELL_LIST_LENGTH = value;
            
            

            }
            }

            public ReadOnlyCollection<IeQualcommCellList> cellList
            {
            get
            {
            if (m_cellList == null)
            {
            m_cellList = new ReadOnlyCollection<IeQualcommCellList>(new List<IeQualcommCellList>());
            }
            return m_cellList;

            }

            internal set
            {
            m_cellList = value;
            
            

            }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            this.CELL_LIST_LENGTH = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeQualcommCellList> list2 = new List<IeQualcommCellList>((CELL_LIST_LENGTH > 65536) ? 65536 : CELL_LIST_LENGTH);
            for (int i = 0; (i < 65536) && (i < CELL_LIST_LENGTH); i++)
            {
            IeQualcommCellList item = new IeQualcommCellList();
            item.Decode(frame, cursor, context);
            list2.Add(item);
            }
            this.cellList = new ReadOnlyCollection<IeQualcommCellList>(list2);
            

            }

        }

    }
}
