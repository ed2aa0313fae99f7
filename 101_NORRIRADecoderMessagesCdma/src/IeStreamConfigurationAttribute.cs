using System;
using System.Collections.Generic; 
using System.Text;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeStreamConfigurationAttribute
    {

        private byte m_length;
        private byte m_attributeID;
        private ReadOnlyCollection<StreamDataArrayElement> m_streamDataArray;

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

        public byte AttributeID
        {
            get
            {
                return this.m_attributeID; 
            }
            internal set
            {
                this.m_attributeID = value;
            }
        }

        public ReadOnlyCollection<StreamDataArrayElement> StreamDataArray
        {
            get
            {
                if (this.m_streamDataArray == null)
                {
                    this.m_streamDataArray = new ReadOnlyCollection<StreamDataArrayElement>(new List<StreamDataArrayElement>());
                }
                return this.m_streamDataArray;
            }
            internal set
            {
                this.m_streamDataArray = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(this.Length * 8);
            try
            {
                this.AttributeID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                List<StreamDataArrayElement> _streamDataArray = new List<StreamDataArrayElement>(4);
                for (int i = 0; i < 4 && cursor.BitsLeft >= 72; i++)
                {
                    StreamDataArrayElement _streamDataArray_elem = new StreamDataArrayElement();
                    _streamDataArray_elem.Decode(frame, cursor, context, this.AttributeID);
                    _streamDataArray.Add(_streamDataArray_elem); 
                }

                this.StreamDataArray = new ReadOnlyCollection<StreamDataArrayElement>(_streamDataArray);

            }
            finally
            {
                cursor.PopBitLimit();
            }


        }


        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class StreamDataArrayElement
        {
            private TagAttributeID_0x00 _OptionalAttributeID_0x00;
            private TagAttributeID_else _OptionalAttributeID_else;

            public TagAttributeID_0x00 OptionalAttributeID_0x00
            {
                get
                {
                    return this._OptionalAttributeID_0x00; 
                }
                internal set
                {
                    this._OptionalAttributeID_0x00 = value;
                }
            }

            public TagAttributeID_else OptionalAttributeID_else
            {
                get
                {
                    return this._OptionalAttributeID_else; 
                }
                internal set
                {
                    this._OptionalAttributeID_else = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte AttributeID)
            {
                if (AttributeID == 0x00)
                {
                    TagAttributeID_0x00 temp_OptionalAttributeID_0x00 = new TagAttributeID_0x00();
                    temp_OptionalAttributeID_0x00.Decode(frame, cursor, context);
                    this.OptionalAttributeID_0x00 = temp_OptionalAttributeID_0x00;
                }
                else
                {
                    TagAttributeID_else temp_OptionalAttributeID_else = new TagAttributeID_else();
                    temp_OptionalAttributeID_else.Decode(frame, cursor, context);
                    this.OptionalAttributeID_else = temp_OptionalAttributeID_else;
                }

            }

            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagAttributeID_0x00
            {
                private byte m_valueID;
                private ushort m_stream_0_application;
                private ushort m_stream_1_application;
                private ushort m_stream_2_application;
                private ushort m_stream_3_application;

                public byte ValueID
                {
                    get
                    {
                        return this.m_valueID; 
                    }
                    internal set
                    {
                        this.m_valueID = value;
                    }
                }

                public ushort Stream0Application
                {
                    get
                    {
                        return this.m_stream_0_application; 
                    }
                    internal set
                    {
                        this.m_stream_0_application = value;
                    }
                }

                public ushort Stream1Application
                {
                    get
                    {
                        return this.m_stream_1_application; 
                    }
                    internal set
                    {
                        this.m_stream_1_application = value;
                    }
                }

                public ushort Stream2Application
                {
                    get
                    {
                        return this.m_stream_2_application; 
                    }
                    internal set
                    {
                        this.m_stream_2_application = value;
                    }
                }

                public ushort Stream3Application
                {
                    get
                    {
                        return this.m_stream_3_application; 
                    }
                    internal set
                    {
                        this.m_stream_3_application = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.ValueID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.Stream0Application = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                    this.Stream1Application = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                    this.Stream2Application = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                    this.Stream3Application = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                }

            }

            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagAttributeID_else
            {

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {


                }

            }

        }

    }
}
