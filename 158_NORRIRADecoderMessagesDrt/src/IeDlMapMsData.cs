using System;
using NORRIRA.DataModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using System.ComponentModel.Design;
using NORRIRA.Decoder.Messages;
namespace NORRIRA.Decoder.Messages.Drt {
    /// <summary>
    /// Represents the DL_MAP MS IE
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapMsData {
        
        #region Private Variables
        
        /// <summary>
        /// Field to hold RCID
        /// </summary>
        private ushort m_rcid;
        
        /// <summary>
        /// Field to hol DIUC
        /// </summary>
        private ushort m_diuc;
        
        /// <summary>
        /// Field to hold RepCodingIndication
        /// </summary>
        private IeRepCodingIndType m_repCodingInd;
        
        /// <summary>
        /// Field to hold NumStreams
        /// </summary>
        private ushort m_numStream;
        
        /// <summary>
        /// Field to hold AntennaSelIndex
        /// </summary>
        private ushort m_antennaSelIndex;
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Gets RCID
        /// </summary>
        public ushort Rcid {
            get {
                return this.m_rcid;
            }
            /// <summary>
            /// Sets RCID
            /// </summary>
            internal set {
                this.m_rcid = value;
            }
        }
        
        /// <summary>
        /// Gets DIUC
        /// </summary>
        public ushort Diuc {
            get {
                return this.m_diuc;
            }
            /// <summary>
            /// Sets DIUC
            /// </summary>
            internal set {
                this.m_diuc = value;
            }
        }
        
        /// <summary>
        /// Gets RepCodingIndication
        /// </summary>
        public IeRepCodingIndType RepCodingInd {
            get {
                return this.m_repCodingInd;
            }
            /// <summary>
            /// Sets RepCodingIndication
            /// </summary>
            internal set {
                this.m_repCodingInd = value;
            }
        }
        
        /// <summary>
        /// Gets NumStreams
        /// </summary>
        public ushort NumStream {
            get {
                return this.m_numStream;
            }
            /// <summary>
            /// Sets NumStreams
            /// </summary>
            internal set {
                this.m_numStream = value;
            }
        }
        
        /// <summary>
        /// Gets AntennaSelIndex
        /// </summary>
        public ushort AntennaSelIndex {
            get {
                return this.m_antennaSelIndex;
            }
            /// <summary>
            /// Sets AntennaSelIndex
            /// </summary>
            internal set {
                this.m_antennaSelIndex = value;
            }
        }
        #endregion
        
        #region Methods
        
        /// <summary>
        /// decodes the DL_MAP MS IE
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this.Rcid = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Diuc = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NORRIRA.Decoder.Messages.Drt.IeRepCodingIndType repCodingInd = new IeRepCodingIndType();
            repCodingInd.Decode(frame, cursor, context);
            this.RepCodingInd = repCodingInd;
            this.NumStream = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.AntennaSelIndex = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
        #endregion
    }
}
