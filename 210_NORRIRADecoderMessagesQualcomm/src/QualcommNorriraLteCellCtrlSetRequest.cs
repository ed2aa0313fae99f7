using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Permissions;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using MsgIdentity = NORRIRA.IdentityRepository.MessageIdentity;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [Message(MessageIdentity.QualcommNorriraLteCellCtrlSetRequest)]
    [DisplayName("NORRIRA LTE Cell Control Set Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new ushort[] {252, 1028}, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [MessagePath(@"Debug;Qualcomm;NORRIRA")]
    public class QualcommNorriraLteCellCtrlSetRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
        /// <summary>
        /// Represents the type of event that occurred.
        /// </summary>
        private IeNORRIRA_CELL_SELECTION_TYPE m_type;
        
        /// <summary>
        /// A length prefixed list of zero offset destination cells. Used for acquisition DB search
        /// or to select cells with these PCIs at the specified EARFCN.
        /// </summary>
        private TagLIST m_OptionalLIST;
        
        /// <returns>
        /// True for internal messages; false otherwise.
        /// </returns>
        public override bool Internal
        {
          get
            {
              return true;
            }
        }
        /// <summary>
        /// Populates the derived message type with the information from the specified data.
        /// </summary>
        /// <param name="manager">Hierarchy manager for this message.</param>
        /// <param name="cursor">Cursor into the stream of data.</param>
        /// <param name="data">Data stream for decoding message.</param>
        /// <param name="context">Decoding context for this message.</param>
        /// <returns>Describes derived message type that was identified and parsed.</returns>
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
          return InternalCreateMessage(manager, data, typeof(QualcommNorriraLteCellCtrlSetRequest));
        }
        /// <summary>
        /// Populates the derived message type with the information from the specified data.
        /// </summary>
        /// <param name="identity">An identifier for the decoded and parsed message.</param>
        /// <param name="data">Data stream for decoding message.</param>
        /// <returns></returns>
        protected static DataModel.Message CreateMessage(MsgIdentity identity, Frame data)
        {
          return new QualcommNorriraLteCellCtrlSetRequest(identity, data);
        }
        /// <summary>
        /// Initializes a new instance of the <c>QualcommNorriraLteCellCtrlSetRequest</c> class.
        /// </summary>
        /// <param name="identity">An identifier for the decoded and parsed message.</param>
        /// <param name="data">Data stream for decoding message.</param>
        protected QualcommNorriraLteCellCtrlSetRequest(MsgIdentity identity, Frame data) : 
            base(identity, data)
        {
        }
        /// <summary>
        /// Represents the type of event that occurred.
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
        /// <summary>
        /// A length prefixed list of zero offset destination cells. Used for acquisition DB search
        /// or to select cells with these PCIs at the specified EARFCN.
        /// </summary>
        public QualcommNorriraLteCellCtrlSetRequest.TagLIST OptionalLIST
        {
          get
            {
              return this.m_OptionalLIST;
            }
            internal set
            {
              this.m_OptionalLIST = value;
            }
        }
        /// <summary>
        /// Parses the complete message into its component fields.
        /// </summary>
        /// <param name="frame">The complete data for the message.</param>
        /// <param name="cursor">The current location within the data.</param>
        /// <param name="context">A collection of information created during decoding.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          base.DecodeMessage(frame, cursor, context);
          IeNORRIRA_CELL_SELECTION_TYPE value_1 = new IeNORRIRA_CELL_SELECTION_TYPE();
          value_1.Decode(frame, cursor, context);
          this.type = value_1;
          // If at least 16 bits remain in the message stream, there is an optional 'LIST' field.
          if (cursor.BitsLeft >= 16)
          // Field: LIST (Named list of PCIs for ACQ_DB including Length prefix) 
          {
              TagLIST value_2 = new TagLIST();
              value_2.Decode(frame, cursor, context);
              this.OptionalLIST = value_2;
          }
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagLIST
        {
            private System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommPciList> m_cellList;
            /// <summary>
            /// The length of the following cell list field
            /// </summary>
            private ushort m_CELL_LIST_LENGTH;
          public ushort CELL_LIST_LENGTH
            {
              get
                {
                  return this.m_CELL_LIST_LENGTH;
                }
              internal set
                {
                  this.m_CELL_LIST_LENGTH = value;
                }
          }
          public System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommPciList> cellList
            {
              get
                {
                  if (this.m_cellList == null)
                      {
                          this.m_cellList = new System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommPciList>(new System.Collections.Generic.List<IeQualcommPciList>());
                      }
                      return this.m_cellList;
                  }
              internal set
                {
                  this.m_cellList = value;
                }
          }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
              // Field: CELL_LIST_LENGTH (The length of the following cell list field)
              this.CELL_LIST_LENGTH = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
              int count_1 = ((int)(CELL_LIST_LENGTH) >= 65536 ? 65536 : CELL_LIST_LENGTH);
              // Variable size list: cellList (Cell List) with count_1 entries, in LITTLE ENDIAN format
              System.Collections.Generic.List<IeQualcommPciList> list_1 = new System.Collections.Generic.List<IeQualcommPciList>(count_1);
                    count_1 = ((int)(CELL_LIST_LENGTH) >= 65536 ? 65536 : CELL_LIST_LENGTH);
                    if (count_1 < 65536)
                    {
                        for (int i = 0; ((i < count_1) && (cursor.BitsLeft >= 0)); ++i)
                        {
                            IeQualcommPciList item = new IeQualcommPciList();
                            item.Decode(frame, cursor, context);
                            list_1.Add(item);
                        }
                        cellList = new System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommPciList>(list_1);
                    }
            }
        }
    }
}
