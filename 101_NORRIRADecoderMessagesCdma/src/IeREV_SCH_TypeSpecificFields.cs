using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;

using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.Cdma
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeREV_SCH_TypeSpecificFields
    {
        byte m_rEV_SCH_LEN;

        public byte REV_SCH_LEN
        {
            get
            {
                return this.m_rEV_SCH_LEN;
            }
            internal set
            {
                this.m_rEV_SCH_LEN = value;
            }

        }

        

        NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField m_rEV_SCH_RC_MAP;

        public NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField REV_SCH_RC_MAP
        {
            get
            {
                return this.m_rEV_SCH_RC_MAP;
            }
            internal set
            {
                this.m_rEV_SCH_RC_MAP = value;
            }

        }

        byte m_rEV_SCH_NUM;

        public byte REV_SCH_NUM
        {
            get
            {
                return this.m_rEV_SCH_NUM;
            }
            internal set
            {
                this.m_rEV_SCH_NUM = value;
            }

        }

        ReadOnlyCollection<REV_SCH_NUM_ARRAYElement> m_rEV_SCH_NUM_ARRAY;

        public ReadOnlyCollection<REV_SCH_NUM_ARRAYElement> REV_SCH_NUM_ARRAY
        {
            get
            {
                if (this.m_rEV_SCH_NUM_ARRAY == null)
                {
                    this.m_rEV_SCH_NUM_ARRAY = new ReadOnlyCollection<REV_SCH_NUM_ARRAYElement>(new List<REV_SCH_NUM_ARRAYElement>());
                }
                return this.m_rEV_SCH_NUM_ARRAY;
            }
            internal set
            {
                this.m_rEV_SCH_NUM_ARRAY = value;
            }

        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class REV_SCH_NUM_ARRAYElement
        {
            byte m_rEV_TURBO_SUPPORTED;

            public byte REV_TURBO_SUPPORTED
            {
                get
                {
                    return this.m_rEV_TURBO_SUPPORTED;
                }
                internal set
                {
                    this.m_rEV_TURBO_SUPPORTED = value;
                }

            }

            TagINCL_REV_MAX_TURBO_BLOCK_SIZE m_optionalINCL_REV_MAX_TURBO_BLOCK_SIZE;

            public TagINCL_REV_MAX_TURBO_BLOCK_SIZE OptionalINCL_REV_MAX_TURBO_BLOCK_SIZE
            {
                get
                {
                    return this.m_optionalINCL_REV_MAX_TURBO_BLOCK_SIZE;
                }
                internal set
                {
                    this.m_optionalINCL_REV_MAX_TURBO_BLOCK_SIZE = value;
                }

            }

            byte m_rEV_CONV_SUPPORTED;

            public byte REV_CONV_SUPPORTED
            {
                get
                {
                    return this.m_rEV_CONV_SUPPORTED;
                }
                internal set
                {
                    this.m_rEV_CONV_SUPPORTED = value;
                }

            }

            TagINCL_REV_CONV_SUPPORTED m_optionalINCL_REV_CONV_SUPPORTED;

            public TagINCL_REV_CONV_SUPPORTED OptionalINCL_REV_CONV_SUPPORTED
            {
                get
                {
                    return this.m_optionalINCL_REV_CONV_SUPPORTED;
                }
                internal set
                {
                    this.m_optionalINCL_REV_CONV_SUPPORTED = value;
                }

            }

            TagRevA m_optionalRevA;

            public TagRevA OptionalRevA
            {
                get
                {
                    return this.m_optionalRevA;
                }
                internal set
                {
                    this.m_optionalRevA = value;
                }

            }

            TagRevA_else m_optionalRevA_else;

            public TagRevA_else OptionalRevA_else
            {
                get
                {
                    return this.m_optionalRevA_else;
                }
                internal set
                {
                    this.m_optionalRevA_else = value;
                }

            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute()]
            public class TagINCL_REV_MAX_TURBO_BLOCK_SIZE
            {
                byte m_rEV_MAX_TURBO_BLOCK_SIZE;

                public byte REV_MAX_TURBO_BLOCK_SIZE
                {
                    get
                    {
                        return this.m_rEV_MAX_TURBO_BLOCK_SIZE;
                    }
                    internal set
                    {
                        this.m_rEV_MAX_TURBO_BLOCK_SIZE = value;
                    }

                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {

                    this.REV_MAX_TURBO_BLOCK_SIZE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }

            }//end TagINCL_REV_MAX_TURBO_BLOCK_SIZE


            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute()]
            public class TagINCL_REV_CONV_SUPPORTED
            {
                byte m_rEV_MAX_CONV_BLOCK_SIZE;

                public byte REV_MAX_CONV_BLOCK_SIZE
                {
                    get
                    {
                        return this.m_rEV_MAX_CONV_BLOCK_SIZE;
                    }
                    internal set
                    {
                        this.m_rEV_MAX_CONV_BLOCK_SIZE = value;
                    }

                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {

                    this.REV_MAX_CONV_BLOCK_SIZE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }

            }//end TagINCL_REV_CONV_SUPPORTED


            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute()]
            public class TagRevA
            {
                byte m_rEV_FRAME_40_SUPPORTED;

                public byte REV_FRAME_40_SUPPORTED
                {
                    get
                    {
                        return this.m_rEV_FRAME_40_SUPPORTED;
                    }
                    internal set
                    {
                        this.m_rEV_FRAME_40_SUPPORTED = value;
                    }

                }

                byte m_rEV_FRAME_80_SUPPORTED;

                public byte REV_FRAME_80_SUPPORTED
                {
                    get
                    {
                        return this.m_rEV_FRAME_80_SUPPORTED;
                    }
                    internal set
                    {
                        this.m_rEV_FRAME_80_SUPPORTED = value;
                    }

                }

                byte m_rEV_MAX_RATE;

                public byte REV_MAX_RATE
                {
                    get
                    {
                        return this.m_rEV_MAX_RATE;
                    }
                    internal set
                    {
                        this.m_rEV_MAX_RATE = value;
                    }

                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {

                    this.REV_FRAME_40_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.REV_FRAME_80_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.REV_MAX_RATE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }

            }//end TagRevA


            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute()]
            public class TagRevA_else
            {
                byte m_rESERVED;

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

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {

                    this.RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                }

            }//end TagRevA_else


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                this.REV_TURBO_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (1 == this.REV_TURBO_SUPPORTED)
                {
                    TagINCL_REV_MAX_TURBO_BLOCK_SIZE IeINCL_REV_MAX_TURBO_BLOCK_SIZE = new TagINCL_REV_MAX_TURBO_BLOCK_SIZE();
                    IeINCL_REV_MAX_TURBO_BLOCK_SIZE.Decode(frame, cursor, context);
                    this.OptionalINCL_REV_MAX_TURBO_BLOCK_SIZE = IeINCL_REV_MAX_TURBO_BLOCK_SIZE;
                }
                this.REV_CONV_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (1 == this.REV_CONV_SUPPORTED)
                {
                    TagINCL_REV_CONV_SUPPORTED IeINCL_REV_CONV_SUPPORTED = new TagINCL_REV_CONV_SUPPORTED();
                    IeINCL_REV_CONV_SUPPORTED.Decode(frame, cursor, context);
                    this.OptionalINCL_REV_CONV_SUPPORTED = IeINCL_REV_CONV_SUPPORTED;
                }
                if ((int)(context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6)) >= 7)
                {
                    TagRevA IeRevA = new TagRevA();
                    IeRevA.Decode(frame, cursor, context);
                    this.OptionalRevA = IeRevA;
                }
                else
                {
                    TagRevA_else IeRevA_else = new TagRevA_else();
                    IeRevA_else.Decode(frame, cursor, context);
                    this.OptionalRevA_else = IeRevA_else;
                }
            }

        }//end REV_SCH_NUM_ARRAYElement


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.REV_SCH_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            IeVariableBitField IeREV_SCH_RC_MAP = new IeVariableBitField();
            IeREV_SCH_RC_MAP.Decode(frame, cursor, context, 3u * this.REV_SCH_LEN);
            this.REV_SCH_RC_MAP = IeREV_SCH_RC_MAP;
            this.REV_SCH_NUM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            List<REV_SCH_NUM_ARRAYElement> collREV_SCH_NUM_ARRAY = new List<REV_SCH_NUM_ARRAYElement>(4 <= this.REV_SCH_NUM ? 4 : this.REV_SCH_NUM);

            for (int i = 0; i < 4 && i < this.REV_SCH_NUM; i++)
            {
                REV_SCH_NUM_ARRAYElement tempREV_SCH_NUM_ARRAY = new REV_SCH_NUM_ARRAYElement();
                tempREV_SCH_NUM_ARRAY.Decode(frame, cursor, context);
                collREV_SCH_NUM_ARRAY.Add(tempREV_SCH_NUM_ARRAY);
            }
            this.REV_SCH_NUM_ARRAY = new ReadOnlyCollection<REV_SCH_NUM_ARRAYElement>(collREV_SCH_NUM_ARRAY);
        }

    }//end IeREV_SCH_TypeSpecificFields
}
