namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Core;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    /// IeRBInfo
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRBInfo
    {
        private byte m_lchId;
        
        private byte m_rlcRbId;
        
        private RbMode m_rbUlMode;
        
        private RbMode m_rbDlMode;
        
        private uint m_rlcBo;
        
        private uint m_rlcBoRatio;
        
        private uint m_rlcUlRxTxRatio;
        
        private uint m_rlcDlRxErrRatio;
        
        public byte LchId
        {
            get
            {
                return this.m_lchId;
            }
            internal set
            {
                this.m_lchId = value;
            }
        }
        
        public byte RlcRbId
        {
            get
            {
                return this.m_rlcRbId;
            }
            internal set
            {
                this.m_rlcRbId = value;
            }
        }
        
        public RbMode RbUlMode
        {
            get
            {
                return this.m_rbUlMode;
            }
            internal set
            {
                this.m_rbUlMode = value;
            }
        }
        
        public RbMode RbDlMode
        {
            get
            {
                return this.m_rbDlMode;
            }
            internal set
            {
                this.m_rbDlMode = value;
            }
        }
        
        public uint RlcBo
        {
            get
            {
                return this.m_rlcBo;
            }
            internal set
            {
                this.m_rlcBo = value;
            }
        }
        
        public uint RlcBoRatio
        {
            get
            {
                return this.m_rlcBoRatio;
            }
            internal set
            {
                this.m_rlcBoRatio = value;
            }
        }
        
        public uint RlcUlRxTxRatio
        {
            get
            {
                return this.m_rlcUlRxTxRatio;
            }
            internal set
            {
                this.m_rlcUlRxTxRatio = value;
            }
        }
        
        public uint RlcDlRxErrRatio
        {
            get
            {
                return this.m_rlcDlRxErrRatio;
            }
            internal set
            {
                this.m_rlcDlRxErrRatio = value;
            }
        }
        
        /// <summary>
        /// decode raw data to RB Info
        /// </summary>
        /// <param name="frame">DataFrame which contain the data</param>
        /// <param name="cursor">offset of data frame</param>
        /// <param name="context">msg resolver context</param>
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            this.LchId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.RlcRbId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            byte ulMode = (byte)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8));
            this.RbUlMode = ((RbMode)(ulMode));
            byte dlMode = (byte)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8));
            this.RbDlMode = ((RbMode)(dlMode));
            this.RlcBo = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.RlcBoRatio = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.RlcUlRxTxRatio = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.RlcDlRxErrRatio = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
    
    /// <summary>
    /// IeCipherParas
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCipherParas
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_cipherkey;
        
        private byte m_cipherCause;
        
        private byte m_cipheringAlgorithm;
        
        private ushort m_dlRbActiveTime;
        
        public byte cipherCause
        {
            get
            {
                return this.m_cipherCause;
            }
            internal set
            {
                this.m_cipherCause = value;
            }
        }
        
        public byte cipheringAlgorithm
        {
            get
            {
                return this.m_cipheringAlgorithm;
            }
            internal set
            {
                this.m_cipheringAlgorithm = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> cipherkey
        {
            get
            {
                if ((this.m_cipherkey == null))
                {
                    this.m_cipherkey = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return this.m_cipherkey;
            }
            internal set
            {
                this.m_cipherkey = value;
            }
        }
        
        public ushort dlRbActiveTime
        {
            get
            {
                return this.m_dlRbActiveTime;
            }
            internal set
            {
                this.m_dlRbActiveTime = value;
            }
        }
        
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            this.cipherCause = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.cipheringAlgorithm = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            System.Collections.Generic.List<byte> cipherKeyBytes = new System.Collections.Generic.List<byte>(16);
            for (int i = 0; (i < 16); i = (i + 1))
            {
                cipherKeyBytes.Add(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
            }
            this.cipherkey = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(cipherKeyBytes);
            this.dlRbActiveTime = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
