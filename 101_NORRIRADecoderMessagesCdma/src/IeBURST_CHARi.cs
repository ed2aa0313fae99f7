using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBURST_CHARi
    {
        #region "TagDeclaration"
        TagBURST_TYPE_111110 _OptionalBURST_TYPE_111110;
        TagBURST_TYPE_111111 _OptionalBURST_TYPE_111111;
        TagBURST_TYPE_000011 _OptionalBURST_TYPE_000011;
        TagBURST_TYPE_else _OptionalBURST_TYPE_else;
        #endregion

        public TagBURST_TYPE_111110 OptionalBURST_TYPE_111110
        {
            get
            {
                return this._OptionalBURST_TYPE_111110;
            }
            internal set
            {
                this._OptionalBURST_TYPE_111110 = value;
            }
        }

        public TagBURST_TYPE_111111 OptionalBURST_TYPE_111111
        {
            get
            {
                return this._OptionalBURST_TYPE_111111;
            }
            internal set
            {
                this._OptionalBURST_TYPE_111111 = value;
            }
        }

        public TagBURST_TYPE_000011 OptionalBURST_TYPE_000011
        {
            get
            {
                return this._OptionalBURST_TYPE_000011;
            }
            internal set
            {
                this._OptionalBURST_TYPE_000011 = value;
            }
        }

        public TagBURST_TYPE_else OptionalBURST_TYPE_else
        {
            get
            {
                return this._OptionalBURST_TYPE_else;
            }
            internal set
            {
                this._OptionalBURST_TYPE_else = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte BURST_TYPE, byte NUM_FIELDS)
        {
            switch (BURST_TYPE)
            {
                case 62:
                    {
                        var OptionalBURST_TYPE_111110 = new TagBURST_TYPE_111110();
                        OptionalBURST_TYPE_111110.Decode(frame, cursor, context, NUM_FIELDS);
                        this.OptionalBURST_TYPE_111110 = OptionalBURST_TYPE_111110;
                    }
                    break;
                case 63:
                    {
                        var OptionalBURST_TYPE_111111 = new TagBURST_TYPE_111111();
                        OptionalBURST_TYPE_111111.Decode(frame, cursor, context, NUM_FIELDS);
                        this.OptionalBURST_TYPE_111111 = OptionalBURST_TYPE_111111;
                    }
                    break;
                case 3:
                    {
                        var OptionalBURST_TYPE_000011 = new TagBURST_TYPE_000011();
                        OptionalBURST_TYPE_000011.Decode(frame, cursor, context, NUM_FIELDS);
                        this.OptionalBURST_TYPE_000011 = OptionalBURST_TYPE_000011;
                    }
                    break;
                default:
                    {
                        var OptionalBURST_TYPE_else = new TagBURST_TYPE_else();
                        OptionalBURST_TYPE_else.Decode(frame, cursor, context, NUM_FIELDS);
                        this.OptionalBURST_TYPE_else = OptionalBURST_TYPE_else;
                    }
                    break;
            }
        }
        #region "TagClasses"
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagBURST_TYPE_111110
        {
            #region "TagDeclaration"
            private ReadOnlyCollection<byte> m_cHARi_Array;
            #endregion
            #region "VariableDeclaration"
            private UInt16 _MobileCountryCode;
            private Byte _COUNTRY_BURST_TYPE;
            #endregion
            public UInt16 MobileCountryCode
            {
                get
                {
                    return this._MobileCountryCode;
                }
                internal set
                {
                    this._MobileCountryCode = value;
                }
            }

            public Byte COUNTRY_BURST_TYPE
            {
                get
                {
                    return this._COUNTRY_BURST_TYPE;
                }
                internal set
                {
                    this._COUNTRY_BURST_TYPE = value;
                }
            }

            public ReadOnlyCollection<byte> CHARi_Array
            {
                get
                {
                    if (null == this.m_cHARi_Array)
                    {
                        this.m_cHARi_Array = new ReadOnlyCollection<byte>(new List<byte>());
                    }

                    return m_cHARi_Array;
                }
                internal set
                {
                    this.m_cHARi_Array = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte NUM_FIELDS)
            {
                this.MobileCountryCode = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                this.COUNTRY_BURST_TYPE = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                {
                    /* Variables required for FOR LOOP Construct traverse operation */
                    var CHARi_Array = new List<byte>((NUM_FIELDS - 2) <= 254 ? NUM_FIELDS - 2 : 254);
                    /* For Semantic (Trasverse) Operation */
                    for (int i = 0; (((i < 254)) && ((i < NUM_FIELDS - 2))); i++)
                    {
                        /* Check if Looping Element is a User Defined Type */
                        CHARi_Array.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }

                    /* For Semantic (Trasverse) Operation */
                    this.CHARi_Array = new ReadOnlyCollection<byte>(CHARi_Array);
                                    }
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagBURST_TYPE_111111
        {
            #region "TagDeclaration"
            private ReadOnlyCollection<byte> m_cHARi_Array;
            #endregion
            #region "VariableDeclaration"
            private UInt16 _EXTENDED_BURST_TYPE;
            #endregion
            public UInt16 EXTENDED_BURST_TYPE
            {
                get
                {
                    return this._EXTENDED_BURST_TYPE;
                }
                internal set
                {
                    this._EXTENDED_BURST_TYPE = value;
                }
            }

            public ReadOnlyCollection<byte> CHARi_Array
            {
                get
                {
                    if (null == this.m_cHARi_Array)
                    {
                        this.m_cHARi_Array = new ReadOnlyCollection<byte>(new List<byte>());
                    }

                    return m_cHARi_Array;
                }
                internal set
                {
                    this.m_cHARi_Array = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte NUM_FIELDS)
            {
                this.EXTENDED_BURST_TYPE = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                {
                    /* Variables required for FOR LOOP Construct traverse operation */
                    var CHARi_Array = new List<byte>((NUM_FIELDS - 2) <= 254 ? NUM_FIELDS - 2 : 254);
                    /* For Semantic (Trasverse) Operation */
                    for (int i = 0; ((i < 254)) && (i < (NUM_FIELDS - 2)); i++)
                    {
                        /* Check if Looping Element is a User Defined Type */
                        CHARi_Array.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }

                    /* For Semantic (Trasverse) Operation */
                    this.CHARi_Array = new ReadOnlyCollection<byte>(CHARi_Array);
                                    }
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagBURST_TYPE_000011
        {
            #region "TagDeclaration"
            private ReadOnlyCollection<IeSMS> m_content;
            #endregion
            #region "VariableDeclaration"
            private Byte _SMS_MSG_TYPE;
            #endregion
            public Byte SMS_MSG_TYPE
            {
                get
                {
                    return this._SMS_MSG_TYPE;
                }
                internal set
                {
                    this._SMS_MSG_TYPE = value;
                }
            }

            public ReadOnlyCollection<IeSMS> Content
            {
                get
                {
                    if (null == this.m_content)
                    {
                        this.m_content = new ReadOnlyCollection<IeSMS>(new List<IeSMS>());
                    }

                    return m_content;
                }
                internal set
                {
                    this.m_content = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte NUM_FIELDS)
            {
                this.SMS_MSG_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.PushBitLimit(NUM_FIELDS * 8 - 1);
                try
                {
                    /* Variables required for FOR LOOP Construct traverse operation */
                    var Content = new List<IeSMS>(128);
                    /* For Semantic (Trasverse) Operation */
                    for (int i = 0; i < 128 && cursor.BitsLeft >= 16; i++)
                    {
                        /* Check if Looping Element is a User Defined Type */
                        var element = new IeSMS();
                        element.Decode(frame, cursor, context);
                        Content.Add(element);
                    }

                    /* For Semantic (Trasverse) Operation */
                    this.Content = new ReadOnlyCollection<IeSMS>(Content);
                                    }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagBURST_TYPE_else
        {
            #region "TagDeclaration"
            private ReadOnlyCollection<byte> m_cHARi_Array;
            #endregion
            public ReadOnlyCollection<byte> CHARi_Array
            {
                get
                {
                    if (null == this.m_cHARi_Array)
                    {
                        this.m_cHARi_Array = new ReadOnlyCollection<byte>(new List<byte>());
                    }

                    return m_cHARi_Array;
                }
                internal set
                {
                    this.m_cHARi_Array = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte NUM_FIELDS)
            {
                {
                    /* Variables required for FOR LOOP Construct traverse operation */
                    var CHARi_Array = new List<byte>((NUM_FIELDS) <= 256 ? NUM_FIELDS : 256);
                    /* For Semantic (Trasverse) Operation */
                    for (int i = 0; ((i < 256)) && (i < NUM_FIELDS); i++)
                    {
                        /* Check if Looping Element is a User Defined Type */
                        CHARi_Array.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }

                    /* For Semantic (Trasverse) Operation */
                    this.CHARi_Array = new ReadOnlyCollection<byte>(CHARi_Array);
                                    }
            }
        }
        #endregion
    }
}
