using System;
using NORRIRA.DataModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages;
namespace NORRIRA.Decoder.Messages.Drt {
    /// <summary>
    /// Represents the DL_MAP Mimo Downlink Chase Harq Ie
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapMimoDlChaseHarqData {
        
        #region Private Variables
        
        /// <summary>
        /// Field to hold a List of DlMapMimoLayerDataList
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<IeDlMapMimoLayerData> m_dlMapMimoLayerDataList;
        
        /// <summary>
        /// MU Indicator Field
        /// </summary>
        private byte m_muIndicator;
        
        /// <summary>
        /// Dedicated Mimo Del Control IE Field
        /// </summary>
        private byte m_dedicatedMimoDlContrlInd;
        
        /// <summary>
        /// Ack Disable Field
        /// </summary>
        private byte m_ackDisable;
        
        /// <summary>
        /// Rcid Filed
        /// </summary>
        private ushort m_rcid;
        
        /// <summary>
        /// Dedicated Mimo Del Control IE Info Field
        /// </summary>
        private IeDlMapDedicatedMimoDlCntrlIe m_dedicatedMimoDlCntrlIeInfo;
        
        /// <summary>
        /// Duration Field
        /// </summary>
        private ushort m_duration;
        
        /// <summary>
        /// Number of DLMapMimoLayerData Fields 
        /// </summary>
        private ushort m_numberOfDlMapMimoLayerData;
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Gets the MU Indicator
        /// </summary>
        public byte MuIndicator {
            get {
                return this.m_muIndicator;
            }
            /// <summary>
            /// Sets the MU Indicator
            /// </summary>
            internal set {
                this.m_muIndicator = value;
            }
        }
        
        /// <summary>
        /// Gets the Dedicated Mimo Downlink Control Indicator
        /// </summary>
        public byte DedicatedMimoDlContrlInd {
            get {
                return this.m_dedicatedMimoDlContrlInd;
            }
            /// <summary>
            /// Sets the Dedicated Mimo Downlink Control Indicator
            /// </summary>
            internal set {
                this.m_dedicatedMimoDlContrlInd = value;
            }
        }
        
        /// <summary>
        /// Gets the Ack Disable
        /// </summary>
        public byte AckDisable {
            get {
                return this.m_ackDisable;
            }
            /// <summary>
            /// Sets the Ack Disable
            /// </summary>
            internal set {
                this.m_ackDisable = value;
            }
        }
        
        /// <summary>
        /// Gets the Rcid
        /// </summary>
        public ushort Rcid {
            get {
                return this.m_rcid;
            }
            /// <summary>
            /// Sets the Rcid
            /// </summary>
            internal set {
                this.m_rcid = value;
            }
        }
        
        /// <summary>
        /// Gets the DedicatedMimoDlCntrlIeInfo
        /// </summary>
        public IeDlMapDedicatedMimoDlCntrlIe DedicatedMimoDlCntrlIeInfo {
            get {
                return this.m_dedicatedMimoDlCntrlIeInfo;
            }
            /// <summary>
            /// Sets the DedicatedMimoDlCntrlIeInfo
            /// </summary>
            internal set {
                this.m_dedicatedMimoDlCntrlIeInfo = value;
            }
        }
        
        /// <summary>
        /// Gets the Duration
        /// </summary>
        public ushort Duration {
            get {
                return this.m_duration;
            }
            /// <summary>
            /// Sets the Duration
            /// </summary>
            internal set {
                this.m_duration = value;
            }
        }
        
        /// <summary>
        /// Gets Number Of DlMapMimoLayerData
        /// </summary>
        public ushort numberOfDlMapMimoLayerData {
            get {
                return this.m_numberOfDlMapMimoLayerData;
            }
            /// <summary>
            /// Sets Number Of DlMapMimoLayerData
            /// </summary>
            internal set {
                this.m_numberOfDlMapMimoLayerData = value;
            }
        }
        
        /// <summary>
        /// Gets the DlMapMimoLayerDataList
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeDlMapMimoLayerData> DlMapMimoLayerDataList {
            get {
                if ((this.m_dlMapMimoLayerDataList == null)) {
                    this.m_dlMapMimoLayerDataList = new System.Collections.ObjectModel.ReadOnlyCollection<IeDlMapMimoLayerData>(((System.Collections.Generic.IList<IeDlMapMimoLayerData>)(new System.Collections.Generic.List<IeDlMapMimoLayerData>())));
                }
                return this.m_dlMapMimoLayerDataList;
            }
            /// <summary>
            /// Sets the DlMapMimoLayerDataList
            /// </summary>
            internal set {
                this.m_dlMapMimoLayerDataList = value;
            }
        }
        #endregion
        
        #region Methods
        
        /// <summary>
        /// decodes the DL_MAP Mimo Downlink Chase Harq Ie
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this.MuIndicator = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.DedicatedMimoDlContrlInd = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.AckDisable = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Rcid = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeDlMapDedicatedMimoDlCntrlIe dedicatedMimoDlCntrlIe = new NORRIRA.Decoder.Messages.Drt.IeDlMapDedicatedMimoDlCntrlIe();
            dedicatedMimoDlCntrlIe.Decode(frame, cursor, context);
            this.DedicatedMimoDlCntrlIeInfo = dedicatedMimoDlCntrlIe;
            this.Duration = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.numberOfDlMapMimoLayerData = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int capacity = this.numberOfDlMapMimoLayerData;
            if ((capacity > 65536)) {
                capacity = 65536;
            }
            System.Collections.Generic.List<IeDlMapMimoLayerData> layerDataList = new System.Collections.Generic.List<IeDlMapMimoLayerData>(capacity);
            for (int index = 0; ((index < 65536) && (index < this.numberOfDlMapMimoLayerData)); index = (index + 1)) {
                NORRIRA.Decoder.Messages.Drt.IeDlMapMimoLayerData layerData = new IeDlMapMimoLayerData();
                layerData.Decode(frame, cursor, context);
                layerDataList.Add(layerData);
            }
            this.DlMapMimoLayerDataList = new System.Collections.ObjectModel.ReadOnlyCollection<IeDlMapMimoLayerData>(((System.Collections.Generic.IList<IeDlMapMimoLayerData>)(layerDataList)));
        }
        #endregion
    }
}
