namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Text;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// Summary description for IeBlockQualityDlBcchBase.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBlockQualityDlBcchBase
    {
        /// <summary>
        /// Private field for property
        /// </summary>
        byte m_length;

        /// <summary>
        /// Property getter/setter for Length
        /// </summary>
        public byte Length
        {
            get
            {
                return this.m_length;
            }

            internal set
            {
                this.m_length = value;
            }
        }

        /// <summary>
        /// Private field for property
        /// </summary>
        byte m_timeslot;

        /// <summary>
        /// Property getter/setter for Timeslot
        /// </summary>
        public byte Timeslot
        {
            get
            {
                return this.m_timeslot;
            }

            internal set
            {
                this.m_timeslot = value;
            }
        }

        /// <summary>
        /// Private field for property
        /// </summary>
        byte m_reserved;

        /// <summary>
        /// Property getter/setter for Reserved
        /// </summary>
        public byte Reserved
        {
            get
            {
                return this.m_reserved;
            }

            internal set
            {
                this.m_reserved = value;
            }
        }

        /// <summary>
        /// Private field for property
        /// </summary>
        byte m_b0BcchNorm;

        /// <summary>
        /// Property getter/setter for B0_BCCH_Norm
        /// </summary>
        public byte B0_BCCH_Norm
        {
            get
            {
                return this.m_b0BcchNorm;
            }

            internal set
            {
                this.m_b0BcchNorm = value;
            }
        }

        /// <summary>
        /// Private field for property
        /// </summary>
        byte m_b1BcchExt;

        /// <summary>
        /// Property getter/setter for B1_BCCH_Ext
        /// </summary>
        public byte B1_BCCH_Ext
        {
            get
            {
                return this.m_b1BcchExt;
            }

            internal set
            {
                this.m_b1BcchExt = value;
            }
        }

        /// <summary>
        /// Private field for property
        /// </summary>
        byte m_b2Ccch;

        /// <summary>
        /// Property getter/setter for B2_CCCH
        /// </summary>
        public byte B2_CCCH
        {
            get
            {
                return this.m_b2Ccch;
            }

            internal set
            {
                this.m_b2Ccch = value;
            }
        }

        /// <summary>
        /// Private field for property
        /// </summary>
        byte m_b3Ccch;

        /// <summary>
        /// Property getter/setter for B3_CCCH
        /// </summary>
        public byte B3_CCCH
        {
            get
            {
                return this.m_b3Ccch;
            }

            internal set
            {
                this.m_b3Ccch = value;
            }
        }

        /// <summary>
        /// Private field for property
        /// </summary>
        byte m_b4Ccch;

        /// <summary>
        /// Property getter/setter for B4_CCCH
        /// </summary>
        public byte B4_CCCH
        {
            get
            {
                return this.m_b4Ccch;
            }

            internal set
            {
                this.m_b4Ccch = value;
            }
        }

        /// <summary>
        /// Private field for property
        /// </summary>
        byte m_b5Ccch;

        /// <summary>
        /// Property getter/setter for B5_CCCH
        /// </summary>
        public byte B5_CCCH
        {
            get
            {
                return this.m_b5Ccch;
            }

            internal set
            {
                this.m_b5Ccch = value;
            }
        }

        /// <summary>
        /// Private field for property
        /// </summary>
        byte m_b6Ccch;

        /// <summary>
        /// Property getter/setter for B6_CCCH
        /// </summary>
        public byte B6_CCCH
        {
            get
            {
                return this.m_b6Ccch;
            }

            internal set
            {
                this.m_b6Ccch = value;
            }
        }

        /// <summary>
        /// Private field for property
        /// </summary>
        byte m_b7Ccch;

        /// <summary>
        /// Property getter/setter for B7_CCCH
        /// </summary>
        public byte B7_CCCH
        {
            get
            {
                return this.m_b7Ccch;
            }

            internal set
            {
                this.m_b7Ccch = value;
            }
        }

        /// <summary>
        /// Private field for property
        /// </summary>
        byte m_b8Ccch;

        /// <summary>
        /// Property getter/setter for B8_CCCH
        /// </summary>
        public byte B8_CCCH
        {
            get
            {
                return this.m_b8Ccch;
            }

            internal set
            {
                this.m_b8Ccch = value;
            }
        }

        /// <summary>
        /// Private field for property
        /// </summary>
        byte m_b9Ccch;

        /// <summary>
        /// Property getter/setter for B9_CCCH
        /// </summary>
        public byte B9_CCCH
        {
            get
            {
                return this.m_b9Ccch;
            }

            internal set
            {
                this.m_b9Ccch = value;
            }
        }

        /// <summary>
        /// Private field for property
        /// </summary>
        byte m_reserved2;

        /// <summary>
        /// Property getter/setter for Reserved2
        /// </summary>
        public byte Reserved2
        {
            get
            {
                return this.m_reserved2;
            }

            internal set
            {
                this.m_reserved2 = value;
            }
        }

        /// <summary>
        /// IE data element
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class BlocksElement
        {
            /// <summary>
            /// Private field for property
            /// </summary>
            byte m_bfi;

            /// <summary>
            /// Property getter/setter for BFI
            /// </summary>
            public byte BFI
            {
                get
                {
                    return this.m_bfi;
                }

                internal set
                {
                    this.m_bfi = value;
                }
            }

            /// <summary>
            /// Private field for property
            /// </summary>
            byte m_noOfBitErrorsInBlock;

            /// <summary>
            /// Property getter/setter for NoOfBitErrorsInBlock
            /// </summary>
            public byte NoOfBitErrorsInBlock
            {
                get
                {
                    return this.m_noOfBitErrorsInBlock;
                }

                internal set
                {
                    this.m_noOfBitErrorsInBlock = value;
                }
            }

            /// <summary>
            /// Decode BlocksElement
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.BFI = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                this.NoOfBitErrorsInBlock = (byte)frame.Data.ToUInt32BigEndian(cursor, 7);
            }
        }
        /// <summary>
        /// Private field for property
        /// </summary>
        private ReadOnlyCollection<BlocksElement> m_blocks;

        /// <summary>
        /// Property getter/setter for Blocks
        /// </summary>
        public ReadOnlyCollection<BlocksElement> Blocks
        {
            get
            {
                if (this.m_blocks == null)
                {
                    this.m_blocks = new ReadOnlyCollection<BlocksElement>(new List<BlocksElement>());
                }

                return this.m_blocks;
            }

            internal set
            {
                this.m_blocks = value;
            }
        }

        /// <summary>
        /// Decode IeBlockQualityDlBcchBase
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = frame.Data.ToByteBigEndian(cursor);
            this.Timeslot = (byte)frame.Data.ToUInt32BigEndian(cursor, 3);
            {
                this.Reserved = (byte)frame.Data.ToUInt32BigEndian(cursor, 5);
                this.B0_BCCH_Norm = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                this.B1_BCCH_Ext = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                this.B2_CCCH = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                this.B3_CCCH = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                this.B4_CCCH = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                this.B5_CCCH = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                this.B6_CCCH = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                this.B7_CCCH = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                this.B8_CCCH = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                this.B9_CCCH = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                this.Reserved2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 6);
            }
            cursor.PushBitLimit((Length - 3) * 8);
            try
            {
                List<BlocksElement> _Blocks = new List<BlocksElement>(10);

                // this is the equivalent of exit conditions. Do not simplify this statement.
                for (int i = 0;  i < 10 && cursor.BitsLeft > 0; i++)
                {
                    BlocksElement o = new BlocksElement();
                    o.Decode(frame, cursor, context);
                    _Blocks.Add(o);
                }

                this.Blocks = _Blocks.AsReadOnly();
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
