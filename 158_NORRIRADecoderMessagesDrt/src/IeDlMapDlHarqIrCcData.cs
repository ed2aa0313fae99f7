using System;
using NORRIRA.DataModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using System.ComponentModel.Design;
using NORRIRA.Decoder.Messages;
namespace NORRIRA.Decoder.Messages.Drt {
    /// <summary>
    /// Represents DL MAP DL Harq Ir Cc Data
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapDlHarqIrCcData {
        
        #region Private Variables
        
        /// <summary>
        /// Field to hold RCID
        /// </summary>
        private ushort m_rcid;
        
        /// <summary>
        /// Field to hold Duration
        /// </summary>
        private ushort m_duration;
        
        /// <summary>
        /// Field to hold DIUC Indicator
        /// </summary>
        private byte m_diucInd;
        
        /// <summary>
        /// Field to hold DIUC
        /// </summary>
        private ushort m_diuc;

        /// <summary>
        /// Field to hold RepCodingInd
        /// </summary>
        private IeRepCodingIndType m_repCodingInd;
        
        /// <summary>
        /// Field to hold ACID
        /// </summary>
        private ushort m_acid;
        
        /// <summary>
        /// Field to hold AI_SN
        /// </summary>
        private byte m_aiSn;
        
        /// <summary>
        /// Field to hold SPID
        /// </summary>
        private ushort m_spid;
        
        /// <summary>
        /// Field to hold AckDisable
        /// </summary>
        private byte m_ackDisable;
        
        /// <summary>
        /// Field to hold ControlIndBitmap
        /// </summary>
        private IeBitmap2Type m_controlIndBitmap;
        
        /// <summary>
        /// Field to hold CqiChInfo
        /// </summary>
        private IeDlMapCqiChData m_cqiChInfo;
        
        /// <summary>
        /// Field to hold DedicatedDlCntrlIeInfo
        /// </summary>
        private IeDlMapDedicatedDlCntrlIe m_dedicatedDlCntrlIeInfo;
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
        /// Gets Duration
        /// </summary>
        public ushort Duration {
            get {
                return this.m_duration;
            }
            /// <summary>
            /// Sets Duration
            /// </summary>
            internal set {
                this.m_duration = value;
            }
        }
        
        /// <summary>
        /// Gets DIUC Indicator
        /// </summary>
        public byte DiucInd {
            get {
                return this.m_diucInd;
            }
            /// <summary>
            /// Sets DIUC Indicator
            /// </summary>
            internal set {
                this.m_diucInd = value;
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
        /// Gets RepCodingInd
        /// </summary>
        public IeRepCodingIndType RepCodingInd {
            get {
                return this.m_repCodingInd;
            }
            /// <summary>
            /// Sets RepCodingInd
            /// </summary>
            internal set {
                this.m_repCodingInd = value;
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
        /// Gets AckDisable
        /// </summary>
        public byte AckDisable {
            get {
                return this.m_ackDisable;
            }
            /// <summary>
            /// Sets AckDisable
            /// </summary>
            internal set {
                this.m_ackDisable = value;
            }
        }
        
        /// <summary>
        /// Gets ControlIndBitmap
        /// </summary>
        public IeBitmap2Type ControlIndBitmap {
            get {
                return this.m_controlIndBitmap;
            }
            /// <summary>
            /// Sets ControlIndBitmap
            /// </summary>
            internal set {
                this.m_controlIndBitmap = value;
            }
        }
        
        /// <summary>
        /// Gets CqiChInfo
        /// </summary>
        public IeDlMapCqiChData CqiChInfo {
            get {
                return this.m_cqiChInfo;
            }
            /// <summary>
            /// Sets CqiChInfo
            /// </summary>
            internal set {
                this.m_cqiChInfo = value;
            }
        }
        
        /// <summary>
        /// Gets DedicatedDlCntrlIeInfo
        /// </summary>
        public IeDlMapDedicatedDlCntrlIe DedicatedDlCntrlIeInfo {
            get {
                return this.m_dedicatedDlCntrlIeInfo;
            }
            /// <summary>
            /// Sets DedicatedDlCntrlIeInfo
            /// </summary>
            internal set {
                this.m_dedicatedDlCntrlIeInfo = value;
            }
        }
        #endregion
        
        #region Methods
        
        /// <summary>
        /// decodes the DL MAP DL Harq Ir Cc Data 
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this.Rcid = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Duration = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.DiucInd = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Diuc = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NORRIRA.Decoder.Messages.Drt.IeRepCodingIndType repCodingInd = new IeRepCodingIndType();
            repCodingInd.Decode(frame, cursor, context);
            this.RepCodingInd = repCodingInd;
            this.Acid = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.AiSn = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Spid = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.AckDisable = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NORRIRA.Decoder.Messages.Drt.IeBitmap2Type controlIndBitmap = new IeBitmap2Type();
            controlIndBitmap.Decode(frame, cursor, context);
            this.ControlIndBitmap = controlIndBitmap;
            NORRIRA.Decoder.Messages.Drt.IeDlMapCqiChData cqiChInfo = new IeDlMapCqiChData();
            cqiChInfo.Decode(frame, cursor, context);
            this.CqiChInfo = cqiChInfo;
            NORRIRA.Decoder.Messages.Drt.IeDlMapDedicatedDlCntrlIe dedicatedDlCntrlIe = new IeDlMapDedicatedDlCntrlIe();
            dedicatedDlCntrlIe.Decode(frame, cursor, context);
            this.DedicatedDlCntrlIeInfo = dedicatedDlCntrlIe;
        }
        #endregion
    }
}
