namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class IeSoundingRS_UL_ConfigDedicated
    {
        Byte m__choice_2;
        Tagrelease m__Optionalrelease;
        Tagsetup m__Optionalsetup;
        public Byte _choice_2
        {
            get
            {
                return this.m__choice_2;
            }

            internal set
            {
                this.m__choice_2 = value;
            }
        }
        public Tagrelease Optionalrelease
        {
            get
            {
                return this.m__Optionalrelease;
            }

            internal set
            {
                this.m__Optionalrelease = value;
            }
        }
        public Tagsetup Optionalsetup
        {
            get
            {
                return this.m__Optionalsetup;
            }

            internal set
            {
                this.m__Optionalsetup = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            switch (_choice_2)
            {
              case 0:
                Tagrelease tagrelease;
                tagrelease = new Tagrelease();
                tagrelease.Decode(frame, cursor, context);
                Optionalrelease = tagrelease;
                break;
              case 1:
                Tagsetup tagsetup;
                tagsetup = new Tagsetup();
                tagsetup.Decode(frame, cursor, context);
                Optionalsetup = tagsetup;
                break;
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagrelease
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagsetup
        {
            Byte m__srs_Bandwidth;
            Byte m__srs_HoppingBandwidth;
            Byte m__freqDomainPosition;
            Byte m__duration;
            UInt16 m__srs_ConfigIndex;
            Byte m__transmissionComb;
            Byte m__cyclicShift;
            public Byte srs_Bandwidth
            {
                get
                {
                    return this.m__srs_Bandwidth;
                }

                internal set
                {
                    this.m__srs_Bandwidth = value;
                }
            }
            public Byte srs_HoppingBandwidth
            {
                get
                {
                    return this.m__srs_HoppingBandwidth;
                }

                internal set
                {
                    this.m__srs_HoppingBandwidth = value;
                }
            }
            public Byte freqDomainPosition
            {
                get
                {
                    return this.m__freqDomainPosition;
                }

                internal set
                {
                    this.m__freqDomainPosition = value;
                }
            }
            public Byte duration
            {
                get
                {
                    return this.m__duration;
                }

                internal set
                {
                    this.m__duration = value;
                }
            }
            public UInt16 srs_ConfigIndex
            {
                get
                {
                    return this.m__srs_ConfigIndex;
                }

                internal set
                {
                    this.m__srs_ConfigIndex = value;
                }
            }
            public Byte transmissionComb
            {
                get
                {
                    return this.m__transmissionComb;
                }

                internal set
                {
                    this.m__transmissionComb = value;
                }
            }
            public Byte cyclicShift
            {
                get
                {
                    return this.m__cyclicShift;
                }

                internal set
                {
                    this.m__cyclicShift = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
              srs_Bandwidth = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
              srs_HoppingBandwidth = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
              freqDomainPosition = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
              duration = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
              srs_ConfigIndex = (UInt16)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10));
              transmissionComb = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
              cyclicShift = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            }
        }
    }
}
