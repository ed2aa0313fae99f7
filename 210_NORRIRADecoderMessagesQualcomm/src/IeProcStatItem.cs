namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System.CodeDom.Compiler;
    using System;
    using global::NORRIRA.DataModel;

    using global::NORRIRA.Decoder.Framework;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeProcStatItem 
    {
        
        /// <summary>
        /// proc_id.
        /// </summary>
        /// <param name="proc_id">Attribute value.</param>
        /// <returns>Attribute value.</returns>
        private byte _proc_id;
        /// <summary>
        /// proc_id.
        /// </summary>
        public byte proc_id
        {
            get
            {
                return this._proc_id;		
            }
            internal set
            {
                this._proc_id = value;  
            }
        }
        
        /// <summary>
        /// bler_newTx.
        /// </summary>
        /// <param name="bler_newTx">Attribute value.</param>
        /// <returns>Attribute value.</returns>
        private byte _bler_newTx;
        /// <summary>
        /// bler_newTx.
        /// </summary>
        public byte bler_newTx
        {
            get
            {
                return this._bler_newTx;		
            }
            internal set
            {
                this._bler_newTx = value;  
            }
        }
        
        /// <summary>
        /// num_newtx.
        /// </summary>
        /// <param name="num_newtx">Attribute value.</param>
        /// <returns>Attribute value.</returns>
        private ushort _num_newtx;
        /// <summary>
        /// num_newtx.
        /// </summary>
        public ushort num_newtx
        {
            get
            {
                return this._num_newtx;		
            }
            internal set
            {
                this._num_newtx = value;  
            }
        }
        
        /// <summary>
        /// num_retx.
        /// </summary>
        /// <param name="num_retx">Attribute value.</param>
        /// <returns>Attribute value.</returns>
        private ushort _num_retx;
        /// <summary>
        /// num_retx.
        /// </summary>
        public ushort num_retx
        {
            get
            {
                return this._num_retx;		
            }
            internal set
            {
                this._num_retx = value;  
            }
        }
        
        /// <summary>
        /// num_err_newtx.
        /// </summary>
        /// <param name="num_err_newtx">Attribute value.</param>
        /// <returns>Attribute value.</returns>
        private byte _num_err_newtx;
        /// <summary>
        /// num_err_newtx.
        /// </summary>
        public byte num_err_newtx
        {
            get
            {
                return this._num_err_newtx;		
            }
            internal set
            {
                this._num_err_newtx = value;  
            }
        }
        
        /// <summary>
        /// num_err_retx.
        /// </summary>
        /// <param name="num_err_retx">Attribute value.</param>
        /// <returns>Attribute value.</returns>
        private byte _num_err_retx;
        /// <summary>
        /// num_err_retx.
        /// </summary>
        public byte num_err_retx
        {
            get
            {
                return this._num_err_retx;		
            }
            internal set
            {
                this._num_err_retx = value;  
            }
        }
        
        /// <summary>
        /// num_1_nack.
        /// </summary>
        /// <param name="num_1_nack">Attribute value.</param>
        /// <returns>Attribute value.</returns>
        private byte _num_1_nack;
        /// <summary>
        /// num_1_nack.
        /// </summary>
        public byte num_1_nack
        {
            get
            {
                return this._num_1_nack;		
            }
            internal set
            {
                this._num_1_nack = value;  
            }
        }
        
        /// <summary>
        /// num_2_nack.
        /// </summary>
        /// <param name="num_2_nack">Attribute value.</param>
        /// <returns>Attribute value.</returns>
        private byte _num_2_nack;
        /// <summary>
        /// num_2_nack.
        /// </summary>
        public byte num_2_nack
        {
            get
            {
                return this._num_2_nack;		
            }
            internal set
            {
                this._num_2_nack = value;  
            }
        }
        
        /// <summary>
        /// num_3_nack.
        /// </summary>
        /// <param name="num_3_nack">Attribute value.</param>
        /// <returns>Attribute value.</returns>
        private byte _num_3_nack;
        /// <summary>
        /// num_3_nack.
        /// </summary>
        public byte num_3_nack
        {
            get
            {
                return this._num_3_nack;		
            }
            internal set
            {
                this._num_3_nack = value;  
            }
        }
        
        /// <summary>
        /// num_4_nack.
        /// </summary>
        /// <param name="num_4_nack">Attribute value.</param>
        /// <returns>Attribute value.</returns>
        private byte _num_4_nack;
        /// <summary>
        /// num_4_nack.
        /// </summary>
        public byte num_4_nack
        {
            get
            {
                return this._num_4_nack;		
            }
            internal set
            {
                this._num_4_nack = value;  
            }
        }
        
        /// <summary>
        /// num_new_ack.
        /// </summary>
        /// <param name="num_new_ack">Attribute value.</param>
        /// <returns>Attribute value.</returns>
        private byte _num_new_ack;
        /// <summary>
        /// num_new_ack.
        /// </summary>
        public byte num_new_ack
        {
            get
            {
                return this._num_new_ack;		
            }
            internal set
            {
                this._num_new_ack = value;  
            }
        }
        
        /// <summary>
        /// num_1stRtx_ack.
        /// </summary>
        /// <param name="num_1stRtx_ack">Attribute value.</param>
        /// <returns>Attribute value.</returns>
        private byte _num_1stRtx_ack;
        /// <summary>
        /// num_1stRtx_ack.
        /// </summary>
        public byte num_1stRtx_ack
        {
            get
            {
                return this._num_1stRtx_ack;		
            }
            internal set
            {
                this._num_1stRtx_ack = value;  
            }
        }
        
        /// <summary>
        /// num_2ndRtx_ack.
        /// </summary>
        /// <param name="num_2ndRtx_ack">Attribute value.</param>
        /// <returns>Attribute value.</returns>
        private byte _num_2ndRtx_ack;
        /// <summary>
        /// num_2ndRtx_ack.
        /// </summary>
        public byte num_2ndRtx_ack
        {
            get
            {
                return this._num_2ndRtx_ack;		
            }
            internal set
            {
                this._num_2ndRtx_ack = value;  
            }
        }
        
        /// <summary>
        /// Optional num_rece_newTx_bits.
        /// </summary>
        /// <param name="num_rece_newTx_bits">Optional attribute value, is NULL if the attribute does not exist.</param>
        /// <returns>Optional attribute value, is NULL if the attribute does not exist.</returns>
        private ulong? _Optionalnum_rece_newTx_bits;
        /// <summary>
        /// Optional num_rece_newTx_bits.
        /// </summary>
        public ulong? Optionalnum_rece_newTx_bits
        {
            get
            {
                return this._Optionalnum_rece_newTx_bits;		
            }
            internal set
            {
                this._Optionalnum_rece_newTx_bits = value;  
            }
        }
        
        /// <summary>
        /// Optional num_3rdRtx_ack.
        /// </summary>
        /// <param name="num_3rdRtx_ack">Optional attribute value, is NULL if the attribute does not exist.</param>
        /// <returns>Optional attribute value, is NULL if the attribute does not exist.</returns>
        private byte? _Optionalnum_3rdRtx_ack;
        /// <summary>
        /// Optional num_3rdRtx_ack.
        /// </summary>
        public byte? Optionalnum_3rdRtx_ack
        {
            get
            {
                return this._Optionalnum_3rdRtx_ack;		
            }
            internal set
            {
                this._Optionalnum_3rdRtx_ack = value;  
            }
        }
        
        /// <summary>
        /// Optional num_resRtx_ack.
        /// </summary>
        /// <param name="num_resRtx_ack">Optional attribute value, is NULL if the attribute does not exist.</param>
        /// <returns>Optional attribute value, is NULL if the attribute does not exist.</returns>
        private byte? _Optionalnum_resRtx_ack;
        /// <summary>
        /// Optional num_resRtx_ack.
        /// </summary>
        public byte? Optionalnum_resRtx_ack
        {
            get
            {
                return this._Optionalnum_resRtx_ack;		
            }
            internal set
            {
                this._Optionalnum_resRtx_ack = value;  
            }
        }/// <summary>
        /// Decode.
        /// </summary>
        /// <param name="Cursor">Cursor</param>
        /// <returns></returns>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
        {
        uint headerWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] headerBytes = new byte[4];
            Cursor headerCursor = new ReverseCursor(32, true);
            headerBytes[0] = (byte)(((headerWord >> 24) & 0xFF));
                headerBytes[1] = (byte)(((headerWord >> 16) & 0xFF));
                    headerBytes[2] = (byte)(((headerWord >> 8) & 0xFF));
                        headerBytes[3] = (byte)(((headerWord >> 0) & 0xFF));
                            this.proc_id = (byte)(DataBitConverter.ToUInt32BigEndian(headerBytes, headerCursor, 4));
            this.bler_newTx = DataBitConverter.ToByteBigEndian(headerBytes, headerCursor);
                            headerCursor.Move(20);
                            uint countsWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] countsBytes = new byte[4];
            Cursor countsCursor = new ReverseCursor(32, true);
            countsBytes[0] = (byte)(((countsWord >> 24) & 0xFF));
                countsBytes[1] = (byte)(((countsWord >> 16) & 0xFF));
                    countsBytes[2] = (byte)(((countsWord >> 8) & 0xFF));
                        countsBytes[3] = (byte)(((countsWord >> 0) & 0xFF));
                this.num_newtx = (ushort)(DataBitConverter.ToUInt32BigEndian(countsBytes, countsCursor, 12));
                this.num_retx = (ushort)(DataBitConverter.ToUInt32BigEndian(countsBytes, countsCursor, 12));
                        this.num_err_newtx = DataBitConverter.ToByteBigEndian(countsBytes, countsCursor);
                    this.num_err_retx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.num_1_nack = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.num_2_nack = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.num_3_nack = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.num_4_nack = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.num_new_ack = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.num_1stRtx_ack = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.num_2ndRtx_ack = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (Version == 3) {
                    this.Optionalnum_rece_newTx_bits = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
                    return; }
                    this.Optionalnum_3rdRtx_ack = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.Optionalnum_resRtx_ack = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(16);
        }
    }
}
