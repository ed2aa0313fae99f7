/*
 * Decodes a length-prefixed RLC configuration element: a fixed header of six single-byte fields
 * followed by a variable number of timer and polling records. Decode reads the length header and
 * bounds the cursor to that many bytes. It then reads the header fields and repeats the nested
 * record decode until no more than 8 bits remain inside the bound. Out-of-range values are
 * reported through the decoder context as range warnings but are still stored, and decoding
 * carries on past them. Header fields are read big-endian, while the multi-byte fields of each
 * record are read little-endian.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLteRlcConfig
    {
        #region Members
        /// <summary>
        /// Null until decoded; the Array getter falls back to an empty read-only list, so callers
        /// never receive null.
        /// </summary>
        private ReadOnlyCollection<ArrayElement> m_array;
        private IeTvpLength1_3 m_ieiLength;
        private LteRbType m_rlcCfgType;
        private byte m_rbId;
        private byte m_reestablishment;
        private byte m_ulSnSize;
        private byte m_dlSnSize;
        private byte m_tReordering;

        #endregion
        #region Properties

        public IeTvpLength1_3 IeiLength
        {
            get
            {
                return this.m_ieiLength;
            }
            internal set
            {
                this.m_ieiLength = value;
            }
        }

        public LteRbType RlcCfgType
        {
            get
            {
                return this.m_rlcCfgType;
            }
            internal set
            {
                this.m_rlcCfgType = value;
            }
        }

        public byte RbId
        {
            get
            {
                return this.m_rbId;
            }
            internal set
            {
                this.m_rbId = value;
            }
        }

        public byte Reestablishment
        {
            get
            {
                return this.m_reestablishment;
            }
            internal set
            {
                this.m_reestablishment = value;
            }
        }

        public byte UlSnSize
        {
            get
            {
                return this.m_ulSnSize;
            }
            internal set
            {
                this.m_ulSnSize = value;
            }
        }

        public byte DlSnSize
        {
            get
            {
                return this.m_dlSnSize;
            }
            internal set
            {
                this.m_dlSnSize = value;
            }
        }

        public byte TReordering
        {
            get
            {
                return this.m_tReordering;
            }
            internal set
            {
                this.m_tReordering = value;
            }
        }

        public ReadOnlyCollection<ArrayElement> Array
        {
            get
            {
                if (this.m_array == null)
                {
                    this.m_array = new ReadOnlyCollection<ArrayElement>(new List<ArrayElement>());
                }
                return this.m_array;
            }
            internal set
            {
                this.m_array = value;
            }
        }
        #endregion

        #region Protected Methods


        #endregion

        #region Public Methods
        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 ieiLength = new IeTvpLength1_3();
            ieiLength.Decode(frame, cursor, context);
            this.IeiLength = ieiLength;

            // Length is a byte count, converted to bits for the cursor limit. The finally block
            // pops the limit so it is removed even when a field or record decode throws.
            cursor.PushBitLimit(this.IeiLength.Length * 8);
            try
            {
                // The type is read as an 8-bit value and cast straight to LteRbType, so a byte
                // with no matching enum member is kept as an undefined numeric value rather than
                // rejected.
                this.RlcCfgType = (LteRbType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.Reestablishment = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.UlSnSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.DlSnSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.TReordering = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // The warning's bit range covers the byte just read: with the cursor at bit 56
                // after TReordering, it spans bits 48 to 55. The value is flagged only when it is
                // above 200, and it is stored as read either way.
                if (this.TReordering > 200.0)
                {
                    context.AddRangeFaultWarning("TReordering must be less than 200 according to 36.211", this.TReordering, "TReordering", (int) (cursor.BitPosition - 8), (int) (cursor.BitPosition - 1));
                }

                // No record count is encoded, so the loop is driven by the bits left inside the
                // length bound. Each record reads 88 bits: three 16-bit fields, one byte and one
                // 32-bit field. A tail of 8 bits or fewer ends the list.
                List<ArrayElement> _array = new List<ArrayElement>();
                while (cursor.BitsLeft > 8)
                {
                    ArrayElement elem = new ArrayElement();
                    elem.Decode(frame, cursor, context);
                    _array.Add(elem);
                }

                this.Array = new ReadOnlyCollection<ArrayElement>(_array);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        #endregion
        #endregion
        #region Constructor
        #endregion
        #region Sub Classes
        /// <summary>
        /// One record of three 16-bit values, one byte and one 32-bit value, 11 bytes in all, with
        /// its multi-byte fields read little-endian unlike the enclosing header.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ArrayElement
        {
            #region Members
            private ushort m_amTStatusProhibit;
            private ushort m_amTPollRetransmit;
            private byte m_amMaxRetransmit;
            private ushort m_pollPdu;
            private uint m_pollByte;
            #endregion

            #region Properties

            public ushort AmTStatusProhibit
            {
                get
                {
                    return this.m_amTStatusProhibit;
                }
                internal set
                {
                    this.m_amTStatusProhibit = value;
                }
            }

            public ushort AmTPollRetransmit
            {
                get
                {
                    return this.m_amTPollRetransmit;
                }
                internal set
                {
                    this.m_amTPollRetransmit = value;
                }
            }

            public byte AmMaxRetransmit
            {
                get
                {
                    return this.m_amMaxRetransmit;
                }
                internal set
                {
                    this.m_amMaxRetransmit = value;
                }
            }
            //pollpdu
            public ushort PollPdu
            {
                get
                {
                    return this.m_pollPdu;
                }
                internal set
                {
                    this.m_pollPdu = value;
                }
            }

            /// <summary>
            /// Read as a 32-bit little-endian value with no range check, like PollPdu.
            /// </summary>
            public uint PollByte
            {
                get
                {
                    return this.m_pollByte;
                }
                internal set
                {
                    this.m_pollByte = value;
                }
            }
            #endregion
            #region Protected Methods
            #endregion

            #region Public Methods
            #region Decode
            /// <summary>
            /// Fields are read strictly in wire order. Each range check runs right after its read,
            /// so cursor.BitPosition minus the field width gives the field's first bit. The checks
            /// only add warnings and never stop decoding.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                
                // AmTStatusProhibit
                this.AmTStatusProhibit = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                // Both 16-bit timers have the same upper bound of 500; a value of 501 adds a
                // warning over the 16 bits just read.
                if (this.AmTStatusProhibit > 500)
                {
                    context.AddRangeFaultWarning("Faulty value", this.AmTStatusProhibit, "AmTStatusProhibit", (int) (cursor.BitPosition - 16), (int) (cursor.BitPosition - 1));
                }

                //AmTPollRetransmit  
                this.AmTPollRetransmit = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (this.AmTPollRetransmit > 500)
                {
                    context.AddRangeFaultWarning("Faulty value", this.AmTPollRetransmit, "AmTPollRetransmit", (int) (cursor.BitPosition - 16), (int) (cursor.BitPosition - 1));
                }

                //amMaxRetransmit
                this.AmMaxRetransmit = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // Together the two checks accept 1 to 32 inclusive; a value of 0 or 33 produces
                // exactly one warning over the byte just read.
                if (this.AmMaxRetransmit < 1)
                {
                    context.AddRangeFaultWarning("AmMaxRetransmit must be greater than 1 according to 36.311", this.AmMaxRetransmit, "AmMaxRetransmit", (int) (cursor.BitPosition - 8), (int) (cursor.BitPosition - 1));
                }
        
                if (this.AmMaxRetransmit > 32.0)
                {
                    context.AddRangeFaultWarning("AmMaxRetransmit must be less than 32 according to 36.311", this.AmMaxRetransmit, "AmMaxRetransmit", (int) (cursor.BitPosition - 8), (int) (cursor.BitPosition - 1));
                    
                }

                //pollpdu
                this.PollPdu = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                
                //pollbyte
                this.PollByte = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
               
              
            }
            #endregion
            #endregion
            #region Constructor
            #endregion
        }
        #endregion




    }
}
