using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// <p>NORRIRA GSM CELL CONTROL-SET REQUEST</p>
    /// <ul><li>This message allows the protocol tester (PT) host to configure the PT to never camp/handover off any GSM ARFCNs listed in the message.</li>
    /// <li>The configuration remains until the PT is deactivated or the tester host sends another NORRIRA_GSM_CELL_CONTROL_SET_REQ message.</li>
    /// <li>The purpose of this message is to allow the user to control inter-RAT cell-selection/reselection/handover in a one-way-X-and-Y test setup.</li></ul>
    /// <p><i>Source: QualcommNorriraGsmCellCtrlSetRequest.xml</i></p>
    /// </summary>
    [Serializable]
    [ParentMessage(new ushort[] { 0xfc, 0x204 }, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [Message((MessageIdentity)0x550c)]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [DisplayName("NORRIRA GSM Cell Control Set Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public partial class QualcommNorriraGsmCellCtrlSetRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommNorriraGsmCellCtrlSetRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }


        /// <summary>
        /// Indicates whether the message is internal or not.
        /// </summary>
        /// <value>True if the message is internal; otherwise false.</value>
        public override bool Internal { get { return true; } }

        /// <summary>
        /// Identifies a message based on a supplied Frame.
        /// </summary>
        /// <param name="manager">The hierarchy manager is used to create messages.</param>
        /// <param name="cursor">A cursor representing the current location in the contextData from which to identify.</param>
        /// <param name="data">The data from which to identify messages.</param>
        /// <param name="context">Message context that can be used to assist in message identification.</param>
        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommNorriraGsmCellCtrlSetRequest ) );
        }

        /// <summary>
        /// Creates a message from it's identifier.
        /// </summary>
        /// <param name="identity">The ID of the message that was identified.</param>
        /// <param name="data">The Frame object to pass to the message constructur.</param>
        /// <returns>An instance of the QualcommNorriraGsmCellCtrlSetRequest class.</returns>
        protected static Message CreateMessage( MessageIdentity identity, Frame data ) { return new QualcommNorriraGsmCellCtrlSetRequest( identity, data ); }


        public QualcommNorriraGsmCellCtrlSetRequest.TagRANGES OptionalRANGES { get; internal set; }
        public QualcommNorriraGsmCellCtrlSetRequest.TagLIST OptionalLIST { get; internal set; }
        public IeNORRIRA_CELL_SELECTION_TYPE type { get; internal set; }
        /// <summary>
        /// Decodes a Qualcomm message from the supplied Frame object, starting at the supplied Cursor.
        /// </summary>
        /// <param name="frame">The Frame containing data to be decoded.</param>
        /// <param name="cursor">A cursor representing the current location in the contextData at which to begin decoding.</param>
        /// <param name="context">Context used when decoding messages.</param>
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );

            // Decode type
            IeNORRIRA_CELL_SELECTION_TYPE _type_ = new IeNORRIRA_CELL_SELECTION_TYPE(); _type_.Decode( frame, cursor, context );            type = _type_;

            // Decode Optional Member OptionalRANGES
            if( cursor.BitsLeft > 15 )
            {
                QualcommNorriraGsmCellCtrlSetRequest.TagRANGES _OptionalRANGES;
                _OptionalRANGES = new QualcommNorriraGsmCellCtrlSetRequest.TagRANGES(); _OptionalRANGES.Decode( frame, cursor, context ); OptionalRANGES = _OptionalRANGES;
            }

            // Decode Optional Member OptionalLIST
            if( cursor.BitsLeft > 15 )
            {
                QualcommNorriraGsmCellCtrlSetRequest.TagLIST _OptionalLIST;
                _OptionalLIST = new QualcommNorriraGsmCellCtrlSetRequest.TagLIST(); _OptionalLIST.Decode( frame, cursor, context ); OptionalLIST = _OptionalLIST;
            }
        } // End of Decode...

        /// <summary>
        /// Represents the Qualcomm GSM TagRANGES
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

        public class TagRANGES
        {
            public ushort ARFCN_RANGES_LENGTH { get; internal set; }
            public System.Collections.ObjectModel.ReadOnlyCollection<QualcommNorriraGsmCellCtrlSetRequest.TagRANGES.arfcnRangesElement> arfcnRanges { get { if( m_arfcnRanges == null ) { m_arfcnRanges = new System.Collections.ObjectModel.ReadOnlyCollection<QualcommNorriraGsmCellCtrlSetRequest.TagRANGES.arfcnRangesElement>( new System.Collections.Generic.List<QualcommNorriraGsmCellCtrlSetRequest.TagRANGES.arfcnRangesElement>() ); } return m_arfcnRanges; } internal set { m_arfcnRanges = value; } }
            private System.Collections.ObjectModel.ReadOnlyCollection<QualcommNorriraGsmCellCtrlSetRequest.TagRANGES.arfcnRangesElement> m_arfcnRanges;

            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
            {
                // Decode ARFCN_RANGES_LENGTH
            	ARFCN_RANGES_LENGTH = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );

                {
                    List<QualcommNorriraGsmCellCtrlSetRequest.TagRANGES.arfcnRangesElement> _arfcnRanges_ = new List<QualcommNorriraGsmCellCtrlSetRequest.TagRANGES.arfcnRangesElement>(ARFCN_RANGES_LENGTH>0x10000?0x10000:ARFCN_RANGES_LENGTH); for( int _i_ = 0; ( _i_ < ( (long)ARFCN_RANGES_LENGTH <= 0x10000 ? ARFCN_RANGES_LENGTH : 0x10000 ) ); _i_++ ) { QualcommNorriraGsmCellCtrlSetRequest.TagRANGES.arfcnRangesElement _decoded_ = new QualcommNorriraGsmCellCtrlSetRequest.TagRANGES.arfcnRangesElement(); _decoded_.Decode( frame, cursor, context ); _arfcnRanges_.Add( _decoded_ );                  } arfcnRanges = new System.Collections.ObjectModel.ReadOnlyCollection<QualcommNorriraGsmCellCtrlSetRequest.TagRANGES.arfcnRangesElement>( _arfcnRanges_ );
                }

            } // End of Decode...

            /// <summary>
            /// Represents the Qualcomm GSM CELL SELECTION RANGES element
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

            public class arfcnRangesElement
            {
                public IeQualcommArfcn startArfcn { get; internal set; }
                public IeQualcommArfcn endArfcn { get; internal set; }

                public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
                {
                    // Decode startArfcn
                    IeQualcommArfcn _startArfcn_ = new IeQualcommArfcn(); _startArfcn_.Decode( frame, cursor, context ); startArfcn = _startArfcn_;

                    // Decode endArfcn
                    IeQualcommArfcn _endArfcn_ = new IeQualcommArfcn(); _endArfcn_.Decode( frame, cursor, context ); endArfcn = _endArfcn_;

                } // End of Decode...

            } // End of arfcnRangesElement...

        } // End of TagRANGES...

        /// <summary>
        /// Represents the Qualcomm GSM TagLIST
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

        public class TagLIST
        {
            public ushort GSM_CELL_LIST_LENGTH { get; internal set; }
            public System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommArfcn> arfcnList { get { if( m_arfcnList == null ) { m_arfcnList = new System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommArfcn>( new System.Collections.Generic.List<IeQualcommArfcn>() ); } return m_arfcnList; } internal set { m_arfcnList = value; } }
            private System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommArfcn> m_arfcnList;

            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
            {
                // Decode GSM_CELL_LIST_LENGTH
            	GSM_CELL_LIST_LENGTH = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );

                {
                    List<IeQualcommArfcn> _arfcnList_ = new List<IeQualcommArfcn>(GSM_CELL_LIST_LENGTH>0x10000?0x10000:GSM_CELL_LIST_LENGTH); for( int _i_ = 0; ( _i_ < GSM_CELL_LIST_LENGTH ) && _i_  < 0x10000; _i_++ ) { IeQualcommArfcn _decoded_ = new IeQualcommArfcn(); _decoded_.Decode( frame, cursor, context ); _arfcnList_.Add( _decoded_ );                  } arfcnList = new System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommArfcn>( _arfcnList_ );
                }

            } // End of Decode...

        } // End of TagLIST...

    } // End of QualcommNorriraGsmCellCtrlSetRequest...

} // End of NameSpace...
