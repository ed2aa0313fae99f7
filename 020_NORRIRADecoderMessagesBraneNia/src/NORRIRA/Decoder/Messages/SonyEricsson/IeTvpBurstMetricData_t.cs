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
    /// Summary description for IeTvpBurstMetricData_t.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpBurstMetricData_t
    {
        /// <summary>
        /// Private field for property
        /// </summary>
        IeTvpLength1_3 m_length;

        /// <summary>
        /// Property getter/setter for length
        /// </summary>
        public IeTvpLength1_3 length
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
        uint m_timestamp;

        /// <summary>
        /// Property getter/setter for Timestamp
        /// </summary>
        public uint Timestamp
        {
            get
            {
                return this.m_timestamp;
            }

            internal set
            {
                this.m_timestamp = value;
            }
        }

        /// <summary>
        /// Private field for property
        /// </summary>
        IeIE_TimeslotMap m_timeslotMap;

        /// <summary>
        /// Property getter/setter for timeslotMap
        /// </summary>
        public IeIE_TimeslotMap timeslotMap
        {
            get
            {
                return this.m_timeslotMap;
            }

            internal set
            {
                this.m_timeslotMap = value;
            }
        }

        /// <summary>
        /// IE data element
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class DataElement
        {
            /// <summary>
            /// Private field for property
            /// </summary>
            sbyte m_rxLev;

            /// <summary>
            /// Property getter/setter for RxLev
            /// </summary>
            public sbyte RxLev
            {
                get
                {
                    return this.m_rxLev;
                }

                internal set
                {
                    this.m_rxLev = value;
                }
            }

            /// <summary>
            /// Private field for property
            /// </summary>
            byte m_leftMetric;

            /// <summary>
            /// Property getter/setter for LeftMetric
            /// </summary>
            public byte LeftMetric
            {
                get
                {
                    return this.m_leftMetric;
                }

                internal set
                {
                    this.m_leftMetric = value;
                }
            }

            /// <summary>
            /// Private field for property
            /// </summary>
            byte m_midMetric;

            /// <summary>
            /// Property getter/setter for MidMetric
            /// </summary>
            public byte MidMetric
            {
                get
                {
                    return this.m_midMetric;
                }

                internal set
                {
                    this.m_midMetric = value;
                }
            }

            /// <summary>
            /// Private field for property
            /// </summary>
            byte m_rightMetric;

            /// <summary>
            /// Property getter/setter for RightMetric
            /// </summary>
            public byte RightMetric
            {
                get
                {
                    return this.m_rightMetric;
                }

                internal set
                {
                    this.m_rightMetric = value;
                }
            }

            /// <summary>
            /// Decode DataElement
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RxLev = frame.Data.ToSByteBigEndian(cursor);
                this.LeftMetric = frame.Data.ToByteBigEndian(cursor);
                this.MidMetric = frame.Data.ToByteBigEndian(cursor);
                this.RightMetric = frame.Data.ToByteBigEndian(cursor);
            }
        }
        /// <summary>
        /// Private field for property
        /// </summary>
        private ReadOnlyCollection<DataElement> m_data;

        /// <summary>
        /// Property getter/setter for Data
        /// </summary>
        public ReadOnlyCollection<DataElement> Data
        {
            get
            {
                if (this.m_data == null)
                {
                    this.m_data = new ReadOnlyCollection<DataElement>(new List<DataElement>());
                }

                return this.m_data;
            }

            internal set
            {
                this.m_data = value;
            }
        }

        /// <summary>
        /// Decode IeTvpBurstMetricData_t
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 l = new IeTvpLength1_3();
            l.Decode(frame, cursor, context);
            this.length = l;
            {
                this.Timestamp = frame.Data.ToUInt32BigEndian(cursor, 32);
                IeIE_TimeslotMap tsm = new IeIE_TimeslotMap();
                tsm.Decode(frame, cursor, context);
                this.timeslotMap = tsm;
            }
            cursor.PushBitLimit((length.Length - 5) * 8);
            try
            {
                List<DataElement> _Data = new List<DataElement>(104);

                // this is the equivalent of exit conditions. Do not simplify this statement.
                for (int i = 0;  i < 104 && cursor.BitsLeft > 31; i++)
                {
                    DataElement o = new DataElement();
                    o.Decode(frame, cursor, context);
                    _Data.Add(o);
                }

                this.Data = _Data.AsReadOnly();
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
