using System;
using NORRIRA.DataModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using System.ComponentModel.Design;
using NORRIRA.Decoder.Messages;
namespace NORRIRA.Decoder.Messages.Drt {
    /// <summary>
    /// Represents the UL_MAP Encoding Data Harq Cc Ir IE
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapEncodingDataHarqCcIr {
        
        #region Private Variables
        
        /// <summary>
        /// Field to hold UIUC
        /// </summary>
        private ushort m_uiuc;
        
        /// <summary>
        /// Field to hold RepCoding Indication
        /// </summary>
        private IeRepCodingIndType m_repCodingInd;
        
        /// <summary>
        /// Field to hold SPID
        /// </summary>
        private ushort m_spid;
        
        /// <summary>
        /// Field to hold ACID
        /// </summary>
        private ushort m_acid;
        
        /// <summary>
        /// Field to hold AI_SN
        /// </summary>
        private byte m_aiSn;
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Gets UIUC
        /// </summary>
        public ushort Uiuc {
            get {
                return this.m_uiuc;
            }
            /// <summary>
            /// Sets UIUC
            /// </summary>
            internal set {
                this.m_uiuc = value;
            }
        }
        
        /// <summary>
        /// Gets RepCoding Indication
        /// </summary>
        public IeRepCodingIndType RepCodingInd {
            get {
                return this.m_repCodingInd;
            }
            /// <summary>
            /// Sets RepCoding Indication
            /// </summary>
            internal set {
                this.m_repCodingInd = value;
            }
        }
        
        /// <summary>
        /// Gets SPID
        /// </summary>
        public ushort Spid {
            get {
                return this.m_spid;
            }
            /// <summary>
            /// Sets SPID
            /// </summary>
            internal set {
                this.m_spid = value;
            }
        }
        
        /// <summary>
        /// Gets ACID
        /// </summary>
        public ushort Acid {
            get {
                return this.m_acid;
            }
            /// <summary>
            /// Sets ACID
            /// </summary>
            internal set {
                this.m_acid = value;
            }
        }
        
        /// <summary>
        /// Gets AI_SN
        /// </summary>
        public byte AiSn {
            get {
                return this.m_aiSn;
            }
            /// <summary>
            /// Sets AI_SN
            /// </summary>
            internal set {
                this.m_aiSn = value;
            }
        }
        #endregion
        
        #region Methods
        
        /// <summary>
        /// decodes the UL_MAP Encoding Data Harq Cc Ir IE
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this.Uiuc = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NORRIRA.Decoder.Messages.Drt.IeRepCodingIndType repCodingInd = new IeRepCodingIndType();
            repCodingInd.Decode(frame, cursor, context);
            this.RepCodingInd = repCodingInd;
            this.Spid = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Acid = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.AiSn = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
}
