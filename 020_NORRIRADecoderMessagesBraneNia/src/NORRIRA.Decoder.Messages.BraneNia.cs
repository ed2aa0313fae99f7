#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    
    
    /// <summary>
    /// IePHY_LAS_IF_DCQI_Feedback_t is the class that represents the IePHY_LAS_IF_DCQI_Feedback_t decoder type as generated from EMPSL.<br />
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePHY_LAS_IF_DCQI_Feedback_t {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<short> m_higherLayer_CW0Array;
        
        private System.Collections.ObjectModel.ReadOnlyCollection<short> m_higherLayer_CW1Array;
        
        private ushort m_padding;
        
        private short codeWord0_CQI;
        
        private short codeWord1_CQI;
        
        private uint cQI_Type;
        
        /// <summary>
        /// Gets the padding
        /// </summary>
        public ushort padding {
            get {
                return this.m_padding;
            }
            internal set {
                this.m_padding = value;
            }
        }
        
        /// <summary>
        /// Gets the CodeWord0_CQI
        /// </summary>
        public short CodeWord0_CQI {
            get {
                return this.codeWord0_CQI;
            }
            internal set {
                this.codeWord0_CQI = value;
            }
        }
        
        /// <summary>
        /// Gets the CodeWord1_CQI
        /// </summary>
        public short CodeWord1_CQI {
            get {
                return this.codeWord1_CQI;
            }
            internal set {
                this.codeWord1_CQI = value;
            }
        }
        
        /// <summary>
        /// Gets the HigherLayer_CW0Array
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<short> HigherLayer_CW0Array {
            get {
                if ((this.m_higherLayer_CW0Array == null)) {
                    this.m_higherLayer_CW0Array = new System.Collections.ObjectModel.ReadOnlyCollection<short>(new System.Collections.Generic.List<short>());
                }
                return this.m_higherLayer_CW0Array;
            }
            internal set {
                this.m_higherLayer_CW0Array = value;
            }
        }
        
        /// <summary>
        /// Gets the HigherLayer_CW1Array
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<short> HigherLayer_CW1Array {
            get {
                if ((this.m_higherLayer_CW1Array == null)) {
                    this.m_higherLayer_CW1Array = new System.Collections.ObjectModel.ReadOnlyCollection<short>(new System.Collections.Generic.List<short>());
                }
                return this.m_higherLayer_CW1Array;
            }
            internal set {
                this.m_higherLayer_CW1Array = value;
            }
        }
        
        /// <summary>
        /// Gets the CQI_Type
        /// </summary>
        public uint CQI_Type {
            get {
                return this.cQI_Type;
            }
            internal set {
                this.cQI_Type = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this.padding = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.CodeWord0_CQI = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.CodeWord1_CQI = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            System.Collections.Generic.List<short> list_higherLayer_CW0Array = new System.Collections.Generic.List<short>(4);
            for (int i = 0; (i < 4); i++) {
                list_higherLayer_CW0Array.Add(NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
            }
            this.HigherLayer_CW0Array = new System.Collections.ObjectModel.ReadOnlyCollection<short>(list_higherLayer_CW0Array);
            System.Collections.Generic.List<short> list_higherLayer_CW1Array = new System.Collections.Generic.List<short>(4);
            for (int i = 0; (i < 4); i++) {
                list_higherLayer_CW1Array.Add(NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
            }
            this.HigherLayer_CW1Array = new System.Collections.ObjectModel.ReadOnlyCollection<short>(list_higherLayer_CW1Array);
            this.CQI_Type = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
    
    /// <summary>
    /// IeMcsUlDataList is the class that represents the IeMcsUlDataList decoder type as generated from EMPSL.<br />
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMcsUlDataList {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_mcs;
        
        private byte length;
        
        /// <summary>
        /// Gets the Length
        /// </summary>
        public byte Length {
            get {
                return this.length;
            }
            internal set {
                this.length = value;
            }
        }
        
        /// <summary>
        /// Gets the Mcs
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> Mcs {
            get {
                if ((this.m_mcs == null)) {
                    this.m_mcs = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return this.m_mcs;
            }
            internal set {
                this.m_mcs = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int capacity = this.Length;
            if ((this.Length > 256)) {
                capacity = 256;
            }
            System.Collections.Generic.List<byte> list_mcs = new System.Collections.Generic.List<byte>(capacity);
            for (int i = 0; ((i < 256) 
                        && (i < this.Length) 
                        && (cursor.BitsLeft >= 8)); i = (i + 1)) {
                list_mcs.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.Mcs = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(list_mcs);
        }
    }
    
    /// <summary>
    /// IeDlInfo is the class that represents the IeDlInfo decoder type as generated from EMPSL.<br />
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDlInfo {
        
        private byte length;
        
        private ushort pdcchTransmissionForDlSch;
        
        private ushort pdcchOrderExists;
        
        private ushort pdcchOrderPreambleNumber;
        
        private ushort pdcchOrderPrachMask;
        
        /// <summary>
        /// Gets the Length
        /// </summary>
        public byte Length {
            get {
                return this.length;
            }
            internal set {
                this.length = value;
            }
        }
        
        /// <summary>
        /// Gets the PdcchTransmissionForDlSch
        /// </summary>
        public ushort PdcchTransmissionForDlSch {
            get {
                return this.pdcchTransmissionForDlSch;
            }
            internal set {
                this.pdcchTransmissionForDlSch = value;
            }
        }
        
        /// <summary>
        /// Gets the PdcchOrderExists
        /// </summary>
        public ushort PdcchOrderExists {
            get {
                return this.pdcchOrderExists;
            }
            internal set {
                this.pdcchOrderExists = value;
            }
        }
        
        /// <summary>
        /// Gets the PdcchOrderPreambleNumber
        /// </summary>
        public ushort PdcchOrderPreambleNumber {
            get {
                return this.pdcchOrderPreambleNumber;
            }
            internal set {
                this.pdcchOrderPreambleNumber = value;
            }
        }
        
        /// <summary>
        /// Gets the PdcchOrderPrachMask
        /// </summary>
        public ushort PdcchOrderPrachMask {
            get {
                return this.pdcchOrderPrachMask;
            }
            internal set {
                this.pdcchOrderPrachMask = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PdcchTransmissionForDlSch = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PdcchOrderExists = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PdcchOrderPreambleNumber = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PdcchOrderPrachMask = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
    
    /// <summary>
    /// IeTxPower is the class that represents the IeTxPower decoder type as generated from EMPSL.<br />
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTxPower {
        
        private byte length;
        
        /// <summary>
        /// Gets the Length
        /// </summary>
        public byte Length {
            get {
                return this.length;
            }
            internal set {
                this.length = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
    
    /// <summary>
    /// IePHY_LAS_IF_DL_Decoder_Info_t is the class that represents the IePHY_LAS_IF_DL_Decoder_Info_t decoder type as generated from EMPSL.<br />
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePHY_LAS_IF_DL_Decoder_Info_t {
        
        private byte m_paddingBonanza;

        private byte cW_Valid;
        
        private ushort mCS;
        
        private ushort hARQ_Num;
        
        private ushort hARQ_NewData;
        
        /// <summary>
        /// Gets the paddingBonanza
        /// </summary>
        public byte paddingBonanza {
            get {
                return this.m_paddingBonanza;
            }
            internal set {
                this.m_paddingBonanza = value;
            }
        }
        
        /// <summary>
        /// Gets the CW_Valid
        /// </summary>
        public byte CW_Valid {
            get {
                return this.cW_Valid;
            }
            internal set {
                this.cW_Valid = value;
            }
        }
        
        /// <summary>
        /// Gets the MCS
        /// </summary>
        public ushort MCS {
            get {
                return this.mCS;
            }
            internal set {
                this.mCS = value;
            }
        }
        
        /// <summary>
        /// Gets the HARQ_Num
        /// </summary>
        public ushort HARQ_Num {
            get {
                return this.hARQ_Num;
            }
            internal set {
                this.hARQ_Num = value;
            }
        }
        
        /// <summary>
        /// Gets the HARQ_NewData
        /// </summary>
        public ushort HARQ_NewData {
            get {
                return this.hARQ_NewData;
            }
            internal set {
                this.hARQ_NewData = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this.paddingBonanza = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.CW_Valid = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.MCS = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.HARQ_Num = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.HARQ_NewData = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
    
    /// <summary>
    /// IeTpc2BitsVersion is the class that represents the IeTpc2BitsVersion decoder type as generated from EMPSL.<br />
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTpc2BitsVersion {
        
        private byte length;
        
        private byte tpcCommand;
        
        /// <summary>
        /// Gets the Length
        /// </summary>
        public byte Length {
            get {
                return this.length;
            }
            internal set {
                this.length = value;
            }
        }
        
        /// <summary>
        /// Gets the TpcCommand
        /// </summary>
        public byte TpcCommand {
            get {
                return this.tpcCommand;
            }
            internal set {
                this.tpcCommand = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.TpcCommand = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        }
    }
    
    /// <summary>
    /// IeMibDataBlock is the class that represents the IeMibDataBlock decoder type as generated from EMPSL.<br />
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMibDataBlock {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_data;
        
        private byte sNF;
        
        /// <summary>
        /// Gets the SNF
        /// </summary>
        public byte SNF {
            get {
                return this.sNF;
            }
            internal set {
                this.sNF = value;
            }
        }
        
        /// <summary>
        /// Gets the Data
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> Data {
            get {
                if ((this.m_data == null)) {
                    this.m_data = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return this.m_data;
            }
            internal set {
                this.m_data = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this.SNF = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            System.Collections.Generic.List<byte> list_data = new System.Collections.Generic.List<byte>(31);
            for (int i = 0; ((i < 31) 
                        && (cursor.BitsLeft >= 8)); i = (i + 1)) {
                list_data.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.Data = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(list_data);
        }
    }
    
    /// <summary>
    /// IeMcsDlDataList is the class that represents the IeMcsDlDataList decoder type as generated from EMPSL.<br />
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMcsDlDataList {
        
        private byte length;
        
        private byte mCS;
        
        /// <summary>
        /// Gets the Length
        /// </summary>
        public byte Length {
            get {
                return this.length;
            }
            internal set {
                this.length = value;
            }
        }
        
        /// <summary>
        /// Gets the MCS
        /// </summary>
        public byte MCS {
            get {
                return this.mCS;
            }
            internal set {
                this.mCS = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.MCS = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }
}
#pragma warning restore 1591
