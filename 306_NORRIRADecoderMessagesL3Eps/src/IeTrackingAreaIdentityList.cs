using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// 9.9.3.33     Tracking area identity list    
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTrackingAreaIdentityList
    {
        /// <summary>Length</summary>
        byte m_length;
        /// <summary>TypeOfList</summary>
        byte m_typeOfList;
        /// <summary>NumberOfElements</summary>
        byte m_numberOfElements;
        /// <summary>OptionalFormat0</summary>
        TagFormat0 m_optionalFormat0;
        /// <summary>OptionalFormat1</summary>
        TagFormat1 m_optionalFormat1;
        /// <summary>OptionalFormat2</summary>
        TagFormat2 m_optionalFormat2;

        /// <summary>Length</summary>
        public byte Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }

        /// <summary>TypeOfList</summary>
        public byte TypeOfList
        {
            get
            {
                return m_typeOfList;
            }
            internal set
            {
                m_typeOfList = value;
            }
        }

        /// <summary>NumberOfElements</summary>
        public byte NumberOfElements
        {
            get
            {
                return m_numberOfElements;
            }
            internal set
            {
                m_numberOfElements = value;
            }
        }

        /// <summary>OptionalFormat0</summary>
        public TagFormat0 OptionalFormat0
        {
            get
            {
                return m_optionalFormat0;
            }
            internal set
            {
                m_optionalFormat0 = value;
            }
        }

        /// <summary>OptionalFormat1</summary>
        public TagFormat1 OptionalFormat1
        {
            get
            {
                return m_optionalFormat1;
            }
            internal set
            {
                m_optionalFormat1 = value;
            }
        }

        /// <summary>OptionalFormat2 optional IE</summary>
        public TagFormat2 OptionalFormat2
        {
            get
            {
                return m_optionalFormat2;
            }
            internal set
            {
                m_optionalFormat2 = value;
            }
        }

        /// <summary>decoding procedure</summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(Length * 8);
            try
            {
                cursor.Move(1);
                TypeOfList = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                NumberOfElements = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
                switch (TypeOfList)
                {
                    case 0x0:
                        TagFormat0 v1 = new TagFormat0();
                        v1.Decode(frame, cursor, context, NumberOfElements);
                        OptionalFormat0 = v1;
                        break;
                    case 0x1:
                        TagFormat1 v2 = new TagFormat1();
                        v2.Decode(frame, cursor, context);
                        OptionalFormat1 = v2;
                        break;
                    case 0x2:
                        TagFormat2 v3 = new TagFormat2();
                        v3.Decode(frame, cursor, context, NumberOfElements);
                        OptionalFormat2 = v3;
                        break;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFormat0
        {
            /// <summary>Plmn</summary>
            NORRIRA.Decoder.Messages.L3.IePlmnIdentity m_plmn;
            /// <summary>TacValues</summary>
            ReadOnlyCollection<ushort> m_tacValues;

            /// <summary>Plmn</summary>
            public NORRIRA.Decoder.Messages.L3.IePlmnIdentity Plmn
            {
                get
                {
                    return m_plmn;
                }
                internal set
                {
                    m_plmn = value;
                }
            }

            /// <summary>TacValues</summary>
            public ReadOnlyCollection<ushort> TacValues
            {
                get
                {
                    if (m_tacValues == null)
                    {
                        m_tacValues = new ReadOnlyCollection<ushort>(new List<ushort>());
                    }
                    return m_tacValues;
                }
                internal set
                {
                    m_tacValues = value;
                }
            }

            /// <summary>decoding procedure</summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumberOfElements)
            {
                NORRIRA.Decoder.Messages.L3.IePlmnIdentity v = new NORRIRA.Decoder.Messages.L3.IePlmnIdentity();
                v.Decode(frame, cursor, context);
                Plmn = v;
                List<ushort> v1;
                if (NumberOfElements > 16)
                {
                    v1 = new List<ushort>(16);
                }
                else
                {
                    v1 = new List<ushort>(NumberOfElements);
                }
                for (int i = 0; i < 16; i++)
                {
                    if (i >= NumberOfElements)
                    {
                        break;
                    }
                    v1.Add(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
                }
                TacValues = new ReadOnlyCollection<ushort>(v1);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFormat1
        {
            /// <summary>Tai</summary>
            NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaIdentity m_tai;

            /// <summary>Tai</summary>
            public IeTrackingAreaIdentity Tai
            {
                get
                {
                    return m_tai;
                }
                internal set
                {
                    m_tai = value;
                }
            }

            /// <summary>decoding procedure</summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaIdentity v = new NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaIdentity();
                v.Decode(frame, cursor, context);
                Tai = v;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFormat2
        {
            /// <summary>TrackingAreaIdentityValues1</summary>
            ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaIdentity> m_trackingAreaIdentityValues1;

            /// <summary>TrackingAreaIdentityValues1</summary>
            public ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaIdentity> TrackingAreaIdentityValues1
            {
                get
                {
                    if (m_trackingAreaIdentityValues1 == null)
                    {
                        m_trackingAreaIdentityValues1 = new ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaIdentity>(new List<NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaIdentity>());
                    }
                    return m_trackingAreaIdentityValues1;
                }
                internal set
                {
                    m_trackingAreaIdentityValues1 = value;
                }
            }

            /// <summary>decoding procedure</summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumberOfElements)
            {
                List<NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaIdentity> v1;
                if (NumberOfElements > 16)
                {
                    v1 = new List<NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaIdentity>(16);
                }
                else
                {
                    v1 = new List<NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaIdentity>(NumberOfElements);
                }
                for (int i = 0; i < 16; i++)
                {
                    if (i >= NumberOfElements)
                    {
                        break;
                    }
                    NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaIdentity v2 = new NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaIdentity();
                    v2.Decode(frame, cursor, context);
                    v1.Add(v2);
                }
                TrackingAreaIdentityValues1 = new ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaIdentity>(v1);
            }
        }
    }
}
