using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Collections.ObjectModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;

using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Message QualcommNorriraWcdmaCellCtrlGetResponse
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageIdentification.Message(MessageIdentity.QUALCOMM_NORRIRA_WCDMA_CELL_CTRL_GET_RESPONSE)]
    [MessageIdentification.ParentMessage((ushort)0xfc, (ushort)0x305, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [MessageIdentification.MessagePath("Debug;Qualcomm;NORRIRA")]
    [DisplayName("NORRIRA WCDMA Cell Control Get Response")]
    [Serializable]
    public class QualcommNorriraWcdmaCellCtrlGetResponse
        : QualcommDiagnosticsSubsystemResponseMessage
    {

        public override bool Internal { get { return true; } }


        /// <summary>
        /// Identify message
        /// </summary>
        /// <param name="manager"></param> <param name="cursor"></param> <param name="data"></param> <param name="context"></param>
        /// <returns></returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraWcdmaCellCtrlGetResponse));
        }
        /// <summary>
        /// Create message
        /// </summary>
        /// <param name="identity"></param> <param name="data"></param>
        /// <returns></returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommNorriraWcdmaCellCtrlGetResponse(identity, data);
        }

        /// <summary>
        /// Creates a new instance of the QualcommNorriraWcdmaCellCtrlGetResponse class.
        /// </summary>
        /// <param name="identity"></param> <param name="data"></param>
        protected QualcommNorriraWcdmaCellCtrlGetResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        private IeNORRIRA_RESULT_CODE m_result;

        /// <summary>
        /// result
        /// </summary>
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

        private IeNORRIRA_CELL_SELECTION_TYPE m_type;

        /// <summary>
        /// type
        /// </summary>
        public IeNORRIRA_CELL_SELECTION_TYPE type
        {
            get
            {
                return this.m_type;
            }
            internal set
            {
                this.m_type = value;
            }
        }

        private TagLIST m_optionalLIST;

        /// <summary>
        /// OptionalLIST
        /// </summary>
        public TagLIST OptionalLIST
        {
            get
            {
                return this.m_optionalLIST;
            }
            internal set
            {
                this.m_optionalLIST = value;
            }
        }


        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">Frame to decode the message from.</param>
        /// <param name="cursor">Cursor used to navigate the frame data.</param>
        /// <param name="context">Decoding context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeNORRIRA_RESULT_CODE result = new IeNORRIRA_RESULT_CODE();
            result.Decode(frame, cursor, context);
            this.result = result;
            IeNORRIRA_CELL_SELECTION_TYPE type = new IeNORRIRA_CELL_SELECTION_TYPE();
            type.Decode(frame, cursor, context);
            this.type = type;
            if (cursor.BitsLeft > 15)
            {
                TagLIST optionalLIST = new TagLIST();
                optionalLIST.Decode(frame, cursor, context);
                this.OptionalLIST = optionalLIST;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagLIST
        {
            private UInt16 m_cellListLength;

            /// <summary>
            /// CELL_LIST_LENGTH
            /// </summary>
            public UInt16 CELL_LIST_LENGTH
            {
                get
                {
                    return this.m_cellListLength;
                }
                internal set
                {
                    this.m_cellListLength = value;
                }
            }

            private ReadOnlyCollection<IeQualcommCellList> m_cellList;

            public ReadOnlyCollection<IeQualcommCellList> cellList
            {
                get
                {
                    if (m_cellList == null)
                        m_cellList = new ReadOnlyCollection<IeQualcommCellList>(new List<IeQualcommCellList>());
                    return m_cellList;
                }
                internal set
                {
                    m_cellList = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                CELL_LIST_LENGTH = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                int capacity;
                if (CELL_LIST_LENGTH > 65536)
                    capacity = 65536;
                else
                    capacity = CELL_LIST_LENGTH;
                List<IeQualcommCellList> cellList = new List<IeQualcommCellList>(capacity);
                for (int cellListX = 0; cellListX < 65536 && cellListX < CELL_LIST_LENGTH; ++cellListX)
                {
                    IeQualcommCellList cellListElement = new IeQualcommCellList();
                    cellListElement.Decode(frame, cursor, context);
                    cellList.Add(cellListElement);
                }
                this.cellList = new ReadOnlyCollection<IeQualcommCellList>(cellList);
            }
        }
    }
}
