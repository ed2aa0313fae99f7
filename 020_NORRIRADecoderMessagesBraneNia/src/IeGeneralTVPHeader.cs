namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Text;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    /// <summary>
    /// An IE, which contains the first part of the general TVP header common for all TVP messages
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGeneralTVPHeader
    {
        
        private ushort _lsw;
        
        private byte _MT;
        
        private byte _DestNodeType;
        
        private byte _SourceNodeType;
        
        private byte _DestProcType;
        
        private byte _SourceProcType;
        
        private byte _TotalByteSizeMSB;
        
        public ushort lsw
        {
            get
            {
                return this._lsw;
            }
            internal set
            {
                this._lsw = value;
            }
        }
        
        public byte MT
        {
            get
            {
                return this._MT;
            }
            internal set
            {
                this._MT = value;
            }
        }
        
        public byte DestNodeType
        {
            get
            {
                return this._DestNodeType;
            }
            internal set
            {
                this._DestNodeType = value;
            }
        }
        
        public byte SourceNodeType
        {
            get
            {
                return this._SourceNodeType;
            }
            internal set
            {
                this._SourceNodeType = value;
            }
        }
        
        public byte DestProcType
        {
            get
            {
                return this._DestProcType;
            }
            internal set
            {
                this._DestProcType = value;
            }
        }
        
        public byte SourceProcType
        {
            get
            {
                return this._SourceProcType;
            }
            internal set
            {
                this._SourceProcType = value;
            }
        }
        
        public byte TotalByteSizeMSB
        {
            get
            {
                return this._TotalByteSizeMSB;
            }
            internal set
            {
                this._TotalByteSizeMSB = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.lsw = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            uint u = global::NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] data = new byte[2];
            global::NORRIRA.DataModel.Cursor newCursor = new NORRIRA.DataModel.Cursor<byte>(16, true);
            data[0] = ((byte)(((u >> 8)) & 255u));
            data[1] = ((byte)((u & 255u)));
            this.MT = ((byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(data, newCursor, 3)));
            this.DestNodeType = ((byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(data, newCursor, 3)));
            this.SourceNodeType = ((byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(data, newCursor, 3)));
            this.DestProcType = ((byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(data, newCursor, 3)));
            this.SourceProcType = ((byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(data, newCursor, 3)));
            this.TotalByteSizeMSB = ((byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(data, newCursor, 1)));
        }
    }
}
