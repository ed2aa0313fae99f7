using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTimeslotDescriptionStruct
    {
        public TagNO_PWR_PARAMS OptionalNO_PWR_PARAMS
        {
            get;
            internal set;
        }
        public TagPWR_PARAMS OptionalPWR_PARAMS
        {
            get;
            internal set;
        }
        public byte nrTimeslots
        {
            get;
            internal set;
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNO_PWR_PARAMS
        {

            public byte MS_TIMESLOT_ALLOCATION
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                MS_TIMESLOT_ALLOCATION = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPWR_PARAMS
        {

            public byte ALPHA
            {
                get;
                internal set;
            }
            public TagGAMMA0 OptionalGAMMA0
            {
                get;
                internal set;
            }
            public TagGAMMA1 OptionalGAMMA1
            {
                get;
                internal set;
            }
            public TagGAMMA2 OptionalGAMMA2
            {
                get;
                internal set;
            }
            public TagGAMMA3 OptionalGAMMA3
            {
                get;
                internal set;
            }
            public TagGAMMA4 OptionalGAMMA4
            {
                get;
                internal set;
            }
            public TagGAMMA5 OptionalGAMMA5
            {
                get;
                internal set;
            }
            public TagGAMMA6 OptionalGAMMA6
            {
                get;
                internal set;
            }
            public TagGAMMA7 OptionalGAMMA7
            {
                get;
                internal set;
            }
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagGAMMA0
            {

                public byte GAMMA_TN0
                {
                    get;
                    internal set;
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    GAMMA_TN0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }
            }
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagGAMMA1
            {

                public byte GAMMA_TN1
                {
                    get;
                    internal set;
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    GAMMA_TN1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }
            }
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagGAMMA2
            {

                public byte GAMMA_TN2
                {
                    get;
                    internal set;
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    GAMMA_TN2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }
            }
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagGAMMA3
            {

                public byte GAMMA_TN3
                {
                    get;
                    internal set;
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    GAMMA_TN3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }
            }
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagGAMMA4
            {

                public byte GAMMA_TN4
                {
                    get;
                    internal set;
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    GAMMA_TN4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }
            }
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagGAMMA5
            {

                public byte GAMMA_TN5
                {
                    get;
                    internal set;
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    GAMMA_TN5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }
            }
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagGAMMA6
            {

                public byte GAMMA_TN6
                {
                    get;
                    internal set;
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    GAMMA_TN6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }
            }
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagGAMMA7
            {

                public byte GAMMA_TN7
                {
                    get;
                    internal set;
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    GAMMA_TN7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ALPHA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagGAMMA0 tmpGAMMA0 = new TagGAMMA0();
                    tmpGAMMA0.Decode(frame, cursor, context);
                    OptionalGAMMA0 = tmpGAMMA0;
                }
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagGAMMA1 tmpGAMMA1 = new TagGAMMA1();
                    tmpGAMMA1.Decode(frame, cursor, context);
                    OptionalGAMMA1 = tmpGAMMA1;
                }
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagGAMMA2 tmpGAMMA2 = new TagGAMMA2();
                    tmpGAMMA2.Decode(frame, cursor, context);
                    OptionalGAMMA2 = tmpGAMMA2;
                }
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagGAMMA3 tmpGAMMA3 = new TagGAMMA3();
                    tmpGAMMA3.Decode(frame, cursor, context);
                    OptionalGAMMA3 = tmpGAMMA3;
                }
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagGAMMA4 tmpGAMMA4 = new TagGAMMA4();
                    tmpGAMMA4.Decode(frame, cursor, context);
                    OptionalGAMMA4 = tmpGAMMA4;
                }
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagGAMMA5 tmpGAMMA5 = new TagGAMMA5();
                    tmpGAMMA5.Decode(frame, cursor, context);
                    OptionalGAMMA5 = tmpGAMMA5;
                }
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagGAMMA6 tmpGAMMA6 = new TagGAMMA6();
                    tmpGAMMA6.Decode(frame, cursor, context);
                    OptionalGAMMA6 = tmpGAMMA6;
                }
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagGAMMA7 tmpGAMMA7 = new TagGAMMA7();
                    tmpGAMMA7.Decode(frame, cursor, context);
                    OptionalGAMMA7 = tmpGAMMA7;
                }
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                TagNO_PWR_PARAMS tmpNO_PWR_PARAMS = new TagNO_PWR_PARAMS();
                tmpNO_PWR_PARAMS.Decode(frame, cursor, context);
                OptionalNO_PWR_PARAMS = tmpNO_PWR_PARAMS;

                nrTimeslots = (byte)Utility.CountOneBits(OptionalNO_PWR_PARAMS.MS_TIMESLOT_ALLOCATION);
            }
            else
            {
                TagPWR_PARAMS tmpPWR_PARAMS = new TagPWR_PARAMS();
                tmpPWR_PARAMS.Decode(frame, cursor, context);
                OptionalPWR_PARAMS = tmpPWR_PARAMS;

                nrTimeslots = (byte)(
                    (OptionalPWR_PARAMS.OptionalGAMMA0 == null ? 0 : 1) +
                    (OptionalPWR_PARAMS.OptionalGAMMA1 == null ? 0 : 1) +
                    (OptionalPWR_PARAMS.OptionalGAMMA2 == null ? 0 : 1) +
                    (OptionalPWR_PARAMS.OptionalGAMMA3 == null ? 0 : 1) +
                    (OptionalPWR_PARAMS.OptionalGAMMA4 == null ? 0 : 1) +
                    (OptionalPWR_PARAMS.OptionalGAMMA5 == null ? 0 : 1) +
                    (OptionalPWR_PARAMS.OptionalGAMMA6 == null ? 0 : 1) +
                    (OptionalPWR_PARAMS.OptionalGAMMA7 == null ? 0 : 1));
            }


        }
    }
}
