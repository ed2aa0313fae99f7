using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRedirectionSystemSpecific
    {
        private byte m_rECORD_TYPE;
        private byte m_rECORD_LEN;
        private IeRedirectionSystemSpecific.TagRECORD_TYPE_00000001 m_optionalRECORD_TYPE_00000001;
        private IeRedirectionSystemSpecific.TagRECORD_TYPE_00000010 m_optionalRECORD_TYPE_00000010;

        /// <summary>
        /// Condition: always present.  Contains a 8 bit long value.
        /// </summary>
        public byte RECORD_TYPE
        {
            get
            {
                return this.m_rECORD_TYPE;
            }
            internal set
            {
                this.m_rECORD_TYPE = value;
            }
        }

        /// <summary>
        /// Condition: always present.  Contains a 8 bit long value.
        /// </summary>
        public byte RECORD_LEN
        {
            get
            {
                return this.m_rECORD_LEN;
            }
            internal set
            {
                this.m_rECORD_LEN = value;
            }
        }

        /// <summary>
        /// Condition: RECORD_TYPE==00000001.
        /// </summary>
        public TagRECORD_TYPE_00000001 OptionalRECORD_TYPE_00000001
        {
            get
            {
                return this.m_optionalRECORD_TYPE_00000001;
            }
            internal set
            {
                this.m_optionalRECORD_TYPE_00000001 = value;
            }
        }

        /// <summary>
        /// Condition: RECORD_TYPE==00000010.
        /// </summary>
        public TagRECORD_TYPE_00000010 OptionalRECORD_TYPE_00000010
        {
            get
            {
                return this.m_optionalRECORD_TYPE_00000010;
            }
            internal set
            {
                this.m_optionalRECORD_TYPE_00000010 = value;
            }
        }

        /// <param name="frame">DataFrame containing the data packet and associated metadata.</param>
        /// <param name="cursor">Cursor to the DataFrame, marking the beginning of the structure to be decoded. Will point to the end of the structure upon completion of the Decode method.</param>
        /// <param name="context">A Framework interface acting as a context for temporary variables.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context,byte USE_MAX_REDIRECT_DELAY)
        {
            RECORD_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);            
            RECORD_LEN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(RECORD_LEN * 8);
            try
            {
                if (RECORD_TYPE == 1)
                {
                    TagRECORD_TYPE_00000001 temp = new TagRECORD_TYPE_00000001();
                    temp.Decode(frame, cursor, context,USE_MAX_REDIRECT_DELAY);
                    this.OptionalRECORD_TYPE_00000001 = temp;
                }
                else if (RECORD_TYPE == 2)
                {
                    TagRECORD_TYPE_00000010 temp = new TagRECORD_TYPE_00000010();
                    temp.Decode(frame, cursor, context);
                    this.OptionalRECORD_TYPE_00000010 = temp;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRECORD_TYPE_00000001
        {
            private ushort m_eXPECTED_SID;
            private byte m_iGNORE_CDMA;
            private byte m_sYS_ORDERING;
            private IeRedirectionSystemSpecific.TagRECORD_TYPE_00000001.TagINCL_MAX_REDIRECT_DELAY m_optionalINCL_MAX_REDIRECT_DELAY;
            private IeRedirectionSystemSpecific.TagRECORD_TYPE_00000001.TagINCL_MAX_REDIRECT_DELAY_else m_optionalINCL_MAX_REDIRECT_DELAY_else;

            /// <summary>
            /// Condition: always present.  Contains a 15 bit long value.
            /// </summary>
            public ushort EXPECTED_SID
            {
                get
                {
                    return this.m_eXPECTED_SID;
                }
                internal set
                {
                    this.m_eXPECTED_SID = value;
                }
            }

            /// <summary>
            /// Condition: always present.  Contains a 1 bit long value.
            /// </summary>
            public byte IGNORE_CDMA
            {
                get
                {
                    return this.m_iGNORE_CDMA;
                }
                internal set
                {
                    this.m_iGNORE_CDMA = value;
                }
            }

            /// <summary>
            /// Condition: always present.  Contains a 3 bit long value.
            /// </summary>
            public byte SYS_ORDERING
            {
                get
                {
                    return this.m_sYS_ORDERING;
                }
                internal set
                {
                    this.m_sYS_ORDERING = value;
                }
            }

            /// <summary>
            /// Condition: USE_MAX_REDIRECT_DELAY==1.
            /// </summary>
            public TagINCL_MAX_REDIRECT_DELAY OptionalINCL_MAX_REDIRECT_DELAY
            {
                get
                {
                    return this.m_optionalINCL_MAX_REDIRECT_DELAY;
                }
                internal set
                {
                    this.m_optionalINCL_MAX_REDIRECT_DELAY = value;
                }
            }

            /// <summary>
            /// Condition: USE_MAX_REDIRECT_DELAY==0.
            /// </summary>
            public TagINCL_MAX_REDIRECT_DELAY_else OptionalINCL_MAX_REDIRECT_DELAY_else
            {
                get
                {
                    return this.m_optionalINCL_MAX_REDIRECT_DELAY_else;
                }
                internal set
                {
                    this.m_optionalINCL_MAX_REDIRECT_DELAY_else = value;
                }
            }

            /// <param name="frame">DataFrame containing the data packet and associated metadata.</param>
            /// <param name="cursor">Cursor to the DataFrame, marking the beginning of the structure to be decoded. Will point to the end of the structure upon completion of the Decode method.</param>
            /// <param name="context">A Framework interface acting as a context for temporary variables.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context,byte USE_MAX_REDIRECT_DELAY)
            {
                EXPECTED_SID = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
                IGNORE_CDMA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                SYS_ORDERING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                if (USE_MAX_REDIRECT_DELAY == 1)
                {
                    TagINCL_MAX_REDIRECT_DELAY temp = new TagINCL_MAX_REDIRECT_DELAY();
                    temp.Decode(frame, cursor, context);
                    this.OptionalINCL_MAX_REDIRECT_DELAY = temp;
                }
                else
                {
                    TagINCL_MAX_REDIRECT_DELAY_else temp = new TagINCL_MAX_REDIRECT_DELAY_else();
                    temp.Decode(frame, cursor, context);
                    this.OptionalINCL_MAX_REDIRECT_DELAY_else = temp;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_MAX_REDIRECT_DELAY
            {
                private byte m_mAX_REDIRECT_DELAY;

                /// <summary>
                /// Condition: always present.  Contains a 5 bit long value.
                /// </summary>
                public byte MAX_REDIRECT_DELAY
                {
                    get
                    {
                        return this.m_mAX_REDIRECT_DELAY;
                    }
                    internal set
                    {
                        this.m_mAX_REDIRECT_DELAY = value;
                    }
                }

                /// <param name="frame">DataFrame containing the data packet and associated metadata.</param>
                /// <param name="cursor">Cursor to the DataFrame, marking the beginning of the structure to be decoded. Will point to the end of the structure upon completion of the Decode method.</param>
                /// <param name="context">A Framework interface acting as a context for temporary variables.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.MAX_REDIRECT_DELAY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_MAX_REDIRECT_DELAY_else
            {
                private byte m_rESERVED;

                /// <summary>
                /// Condition: always present.  Contains a 5 bit long value.
                /// </summary>
                public byte RESERVED
                {
                    get
                    {
                        return this.m_rESERVED;
                    }
                    internal set
                    {
                        this.m_rESERVED = value;
                    }
                }

                /// <param name="frame">DataFrame containing the data packet and associated metadata.</param>
                /// <param name="cursor">Cursor to the DataFrame, marking the beginning of the structure to be decoded. Will point to the end of the structure upon completion of the Decode method.</param>
                /// <param name="context">A Framework interface acting as a context for temporary variables.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRECORD_TYPE_00000010
        {
            private byte m_bAND_CLASS;
            private ushort m_eXPECTED_SID;
            private ushort m_eXPECTED_NID;
            private byte m_rESERVED;
            private byte m_nUM_CHANS;
            private ReadOnlyCollection<ushort> m_cDMA_CHAN_ARRAY;

            /// <summary>
            /// Condition: always present.  Contains a 5 bit long value.
            /// </summary>
            public byte BAND_CLASS
            {
                get
                {
                    return this.m_bAND_CLASS;
                }
                internal set
                {
                    this.m_bAND_CLASS = value;
                }
            }

            /// <summary>
            /// Condition: always present.  Contains a 15 bit long value.
            /// </summary>
            public ushort EXPECTED_SID
            {
                get
                {
                    return this.m_eXPECTED_SID;
                }
                internal set
                {
                    this.m_eXPECTED_SID = value;
                }
            }

            /// <summary>
            /// Condition: always present.  Contains a 16 bit long value.
            /// </summary>
            public ushort EXPECTED_NID
            {
                get
                {
                    return this.m_eXPECTED_NID;
                }
                internal set
                {
                    this.m_eXPECTED_NID = value;
                }
            }

            /// <summary>
            /// Condition: always present.  Contains a 4 bit long value.
            /// </summary>
            public byte RESERVED
            {
                get
                {
                    return this.m_rESERVED;
                }
                internal set
                {
                    this.m_rESERVED = value;
                }
            }

            /// <summary>
            /// Condition: always present.  Contains a 4 bit long value.
            /// </summary>
            public byte NUM_CHANS
            {
                get
                {
                    return this.m_nUM_CHANS;
                }
                internal set
                {
                    this.m_nUM_CHANS = value;
                }
            }

            /// <summary>
            /// Condition: always present.  Contains a 1 to 16 entry vector of 11 bit long values.
            /// </summary>
            public ReadOnlyCollection<ushort> CDMA_CHAN_ARRAY
            {
                get
                {
                    if (this.m_cDMA_CHAN_ARRAY == null)
                    {
                        this.m_cDMA_CHAN_ARRAY = new ReadOnlyCollection<ushort>(new List<ushort>());
                    }
                    return this.m_cDMA_CHAN_ARRAY;
                }
                internal set
                {
                    this.m_cDMA_CHAN_ARRAY = value;
                }
            }

            /// <param name="frame">DataFrame containing the data packet and associated metadata.</param>
            /// <param name="cursor">Cursor to the DataFrame, marking the beginning of the structure to be decoded. Will point to the end of the structure upon completion of the Decode method.</param>
            /// <param name="context">A Framework interface acting as a context for temporary variables.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BAND_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                EXPECTED_SID = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
                EXPECTED_NID = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                NUM_CHANS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                int num = (NUM_CHANS <= 16) ? NUM_CHANS : 16;
                List<ushort> temp = new List<ushort>(num);
                for (int i = 0; (i < 16); i = (i + 1))
                {
                    if ((i >= NUM_CHANS))
                    {
                        break;
                    }

                    temp.Add((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11));
                }

                this.CDMA_CHAN_ARRAY = new ReadOnlyCollection<ushort>(temp);
            }
        }
    }
}
