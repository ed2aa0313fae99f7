using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSMS
    {
        private byte _PARAMETER_ID;
        private byte _PARAMETER_LEN;
        private TagTeleserviceIdentifier _OptionalTeleserviceIdentifier = null;
        private TagServiceCategory _OptionalServiceCategory = null;
        private TagOriginatingAddress _OptionalOriginatingAddress = null;
        private TagOriginatingSubaddress _OptionalOriginatingSubaddress = null;
        private TagDestinationAddress _OptionalDestinationAddress = null;
        private TagDestinationSubaddress _OptionalDestinationSubaddress = null;
        private TagBearerReplyOption _OptionalBearerReplyOption = null;
        private TagCauseCodes _OptionalCauseCodes = null;
        private TagBearerData _OptionalBearerData = null;

        public byte PARAMETER_ID
        {
            get { return this._PARAMETER_ID; }
            internal set { this._PARAMETER_ID = value; }
        }

        public byte PARAMETER_LEN
        {
            get { return this._PARAMETER_LEN; }
            internal set { this._PARAMETER_LEN = value; }
        }

        public TagTeleserviceIdentifier OptionalTeleserviceIdentifier
        {
            get { return this._OptionalTeleserviceIdentifier; }
            internal set { this._OptionalTeleserviceIdentifier = value; }
        }

        public TagServiceCategory OptionalServiceCategory
        {
            get { return this._OptionalServiceCategory; }
            internal set { this._OptionalServiceCategory = value; }
        }

        public TagOriginatingAddress OptionalOriginatingAddress
        {
            get { return this._OptionalOriginatingAddress; }
            internal set { this._OptionalOriginatingAddress = value; }
        }

        public TagOriginatingSubaddress OptionalOriginatingSubaddress
        {
            get { return this._OptionalOriginatingSubaddress; }
            internal set { this._OptionalOriginatingSubaddress = value; }
        }

        public TagDestinationAddress OptionalDestinationAddress
        {
            get { return this._OptionalDestinationAddress; }
            internal set { this._OptionalDestinationAddress = value; }
        }

        public TagDestinationSubaddress OptionalDestinationSubaddress
        {
            get { return this._OptionalDestinationSubaddress; }
            internal set { this._OptionalDestinationSubaddress = value; }
        }

        public TagBearerReplyOption OptionalBearerReplyOption
        {
            get { return this._OptionalBearerReplyOption; }
            internal set { this._OptionalBearerReplyOption = value; }
        }

        public TagCauseCodes OptionalCauseCodes
        {
            get { return this._OptionalCauseCodes; }
            internal set { this._OptionalCauseCodes = value; }
        }

        public TagBearerData OptionalBearerData
        {
            get { return this._OptionalBearerData; }
            internal set { this._OptionalBearerData = value; }
        }         
       
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {                
            this.PARAMETER_ID = frame.Data.ToByteBigEndian(cursor);
            this.PARAMETER_LEN = frame.Data.ToByteBigEndian(cursor);            

            cursor.PushBitLimit(this.PARAMETER_LEN * 8);
            try
            {
                switch (this.PARAMETER_ID)
                {
                    case 0:
                        {
                            TagTeleserviceIdentifier tmp_TagVal = new TagTeleserviceIdentifier();
                            tmp_TagVal.Decode(frame, cursor, context);
                            this.OptionalTeleserviceIdentifier = tmp_TagVal;                          
                        }
                        break;

                    case 1:
                        {
                            TagServiceCategory tmp_TagVal = new TagServiceCategory();
                            tmp_TagVal.Decode(frame, cursor, context);
                            this.OptionalServiceCategory = tmp_TagVal;
                        }
                        break;

                    case 2:
                        {
                            TagOriginatingAddress tmp_TagVal = new TagOriginatingAddress();
                            tmp_TagVal.Decode(frame, cursor, context);
                            this.OptionalOriginatingAddress = tmp_TagVal;
                        }
                        break;

                    case 3:
                        {
                            TagOriginatingSubaddress tmp_TagVal = new TagOriginatingSubaddress();
                            tmp_TagVal.Decode(frame, cursor, context);
                            this.OptionalOriginatingSubaddress = tmp_TagVal;
                        }
                        break;

                    case 4:
                        {
                            TagDestinationAddress tmp_TagVal = new TagDestinationAddress();
                            tmp_TagVal.Decode(frame, cursor, context);
                            this.OptionalDestinationAddress = tmp_TagVal;
                        }
                        break;

                    case 5:
                        {
                            TagDestinationSubaddress tmp_TagVal = new TagDestinationSubaddress();
                            tmp_TagVal.Decode(frame, cursor, context);
                            this.OptionalDestinationSubaddress = tmp_TagVal;
                        }
                        break;

                    case 6:
                        {
                            TagBearerReplyOption tmp_TagVal = new TagBearerReplyOption();
                            tmp_TagVal.Decode(frame, cursor, context);
                            this.OptionalBearerReplyOption = tmp_TagVal;
                        }
                        break;

                    case 7:
                        {
                            TagCauseCodes tmp_TagVal = new TagCauseCodes();
                            tmp_TagVal.Decode(frame, cursor, context);
                            this.OptionalCauseCodes = tmp_TagVal;
                        }
                        break;

                    case 8:
                        {
                            TagBearerData tmp_TagVal = new TagBearerData();
                            tmp_TagVal.Decode(frame, cursor, context);
                            this.OptionalBearerData = tmp_TagVal;
                        }
                        break;                                        
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        
        
        #region Generated TagTeleserviceIdentifier
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagTeleserviceIdentifier
        {
            private UInt16 _IDENTIFIER;

            public UInt16 IDENTIFIER
            {
                get { return this._IDENTIFIER; }
                internal set { this._IDENTIFIER = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {                                
                this.IDENTIFIER = frame.Data.ToUInt16BigEndian(cursor);              
            }
        }
        #endregion

        #region Generated TagServiceCategory
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagServiceCategory
        {
            private UInt16 _CATEGORY;

            public UInt16 CATEGORY
            {
                get { return this._CATEGORY; }
                internal set { this._CATEGORY = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {                                
                this.CATEGORY = frame.Data.ToUInt16BigEndian(cursor);              
            }
        }
        #endregion

        #region Generated TagOriginatingAddress
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagOriginatingAddress
        {
            private byte _DIGIT_MODE;
            private byte _NUMBER_MODE;
            private TagINCL_NUMBER_TYPE_1 _OptionalINCL_NUMBER_TYPE_1 = null;
            private TagINCL_NUMBER_PLAN_1 _OptionalINCL_NUMBER_PLAN_1 = null;
            private byte _NUM_FIELDS;
            private IeCHARi_Array _CHARi;

            public byte DIGIT_MODE
            {
                get { return this._DIGIT_MODE; }
                internal set { this._DIGIT_MODE = value; }
            }

            public byte NUMBER_MODE
            {
                get { return this._NUMBER_MODE; }
                internal set { this._NUMBER_MODE = value; }
            }

            public TagINCL_NUMBER_TYPE_1 OptionalINCL_NUMBER_TYPE_1
            {
                get { return this._OptionalINCL_NUMBER_TYPE_1; }
                internal set { this._OptionalINCL_NUMBER_TYPE_1 = value; }
            }

            public TagINCL_NUMBER_PLAN_1 OptionalINCL_NUMBER_PLAN_1
            {
                get { return this._OptionalINCL_NUMBER_PLAN_1; }
                internal set { this._OptionalINCL_NUMBER_PLAN_1 = value; }
            }

            public byte NUM_FIELDS
            {
                get { return this._NUM_FIELDS; }
                internal set { this._NUM_FIELDS = value; }
            }
            public IeCHARi_Array CHARi
            {
                get { return this._CHARi; }
                internal set { this._CHARi = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {                                
                this.DIGIT_MODE = (byte)frame.Data.ToUInt32BigEndian(cursor,1);                
                this.NUMBER_MODE = (byte)frame.Data.ToUInt32BigEndian(cursor,1);               
                if(this.DIGIT_MODE==1d)
                {
                    TagINCL_NUMBER_TYPE_1 tmp_TagVal = new TagINCL_NUMBER_TYPE_1();
                    tmp_TagVal.Decode(frame, cursor, context);
                    this.OptionalINCL_NUMBER_TYPE_1 = tmp_TagVal;
                }
                
                if(this.DIGIT_MODE==1 && this.NUMBER_MODE==0)
                {
                    TagINCL_NUMBER_PLAN_1 tmp_TagVal = new TagINCL_NUMBER_PLAN_1();
                    tmp_TagVal.Decode(frame, cursor, context);
                    this.OptionalINCL_NUMBER_PLAN_1 = tmp_TagVal;
                }
                
                this.NUM_FIELDS = frame.Data.ToByteBigEndian(cursor);               
                IeCHARi_Array tmp_IeVal = new IeCHARi_Array();
                tmp_IeVal.Decode(frame, cursor, context, this.NUM_FIELDS, this.DIGIT_MODE);
                this.CHARi=tmp_IeVal;
            }
            
            #region Generated TagINCL_NUMBER_TYPE_1
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_NUMBER_TYPE_1
            {
                private byte _NUMBER_TYPE;

                public byte NUMBER_TYPE
                {
                    get { return this._NUMBER_TYPE; }
                    internal set { this._NUMBER_TYPE = value; }
                }               
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {                                
                    this.NUMBER_TYPE = (byte)frame.Data.ToUInt32BigEndian(cursor,3);                   
                }
            }
            #endregion

            #region Generated TagINCL_NUMBER_PLAN_1
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_NUMBER_PLAN_1
            {
                private byte _NUMBER_PLAN;

                public byte NUMBER_PLAN
                {
                    get { return this._NUMBER_PLAN; }
                    internal set { this._NUMBER_PLAN = value; }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {                                
                    this.NUMBER_PLAN = (byte)frame.Data.ToUInt32BigEndian(cursor,4);                   
                }
            }
            #endregion

        }
        #endregion

        #region Generated TagOriginatingSubaddress
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagOriginatingSubaddress
        {
            private ReadOnlyCollection<byte> m_nUM_FIELDS_ARRAY;
            private byte _TYPE;
            private byte _ODD;
            private byte _NUM_FIELDS;           

            public byte TYPE
            {
                get { return this._TYPE; }
                internal set { this._TYPE = value; }
            }

            public byte ODD
            {
                get { return this._ODD; }
                internal set { this._ODD = value; }
            }

            public byte NUM_FIELDS
            {
                get { return this._NUM_FIELDS; }
                internal set { this._NUM_FIELDS = value; }
            }

            public ReadOnlyCollection<byte> NUM_FIELDS_ARRAY
            {
                get
                {
                    if (this.m_nUM_FIELDS_ARRAY == null)
                        this.m_nUM_FIELDS_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());

                    return this.m_nUM_FIELDS_ARRAY;
                }
                internal set { this.m_nUM_FIELDS_ARRAY = value; }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {                                
                this.TYPE = (byte)frame.Data.ToUInt32BigEndian(cursor,3);                
                this.ODD = (byte)frame.Data.ToUInt32BigEndian(cursor,1);
                this.NUM_FIELDS = frame.Data.ToByteBigEndian(cursor);
                
                List<byte> tmp_nUM_FIELDS_ARRAY = new List<byte>(this.NUM_FIELDS > 256d ? 256 : this.NUM_FIELDS);
                int tmp_i = 0;
                while((tmp_i<256 && tmp_i<this.NUM_FIELDS))
                {
                    tmp_nUM_FIELDS_ARRAY.Add(frame.Data.ToByteBigEndian(cursor));
                    tmp_i++;
                }
                this.NUM_FIELDS_ARRAY=new ReadOnlyCollection<byte>(tmp_nUM_FIELDS_ARRAY);
            }
        }
        #endregion

        #region Generated TagDestinationAddress
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagDestinationAddress
        {
            private byte _DIGIT_MODE;
            private byte _NUMBER_MODE;            
            private TagINCL_NUMBER_TYPE_2 _OptionalINCL_NUMBER_TYPE_2 = null;
            private TagINCL_NUMBER_PLAN_2 _OptionalINCL_NUMBER_PLAN_2 = null;            
            private byte _NUM_FIELDS;
            private IeCHARi_Array _CHARi;

            public byte DIGIT_MODE
            {
                get { return this._DIGIT_MODE; }
                internal set { this._DIGIT_MODE = value; }
            }

            public byte NUMBER_MODE
            {
                get { return this._NUMBER_MODE; }
                internal set { this._NUMBER_MODE = value; }
            }    

            public TagINCL_NUMBER_TYPE_2 OptionalINCL_NUMBER_TYPE_2
            {
                get { return this._OptionalINCL_NUMBER_TYPE_2; }
                internal set { this._OptionalINCL_NUMBER_TYPE_2 = value; }
            } 

            public TagINCL_NUMBER_PLAN_2 OptionalINCL_NUMBER_PLAN_2
            {
                get { return this._OptionalINCL_NUMBER_PLAN_2; }
                internal set { this._OptionalINCL_NUMBER_PLAN_2 = value; }
            } 

            public byte NUM_FIELDS
            {
                get { return this._NUM_FIELDS; }
                internal set { this._NUM_FIELDS = value; }
            }

            public IeCHARi_Array CHARi
            {
                get { return this._CHARi; }
                internal set { this._CHARi = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {                                
                this.DIGIT_MODE = (byte)frame.Data.ToUInt32BigEndian(cursor,1);                
                this.NUMBER_MODE = (byte)frame.Data.ToUInt32BigEndian(cursor,1);
                                
                if(this.DIGIT_MODE==1)
                {
                    TagINCL_NUMBER_TYPE_2 tmp_TagVal = new TagINCL_NUMBER_TYPE_2();
                    tmp_TagVal.Decode(frame, cursor, context);
                    this.OptionalINCL_NUMBER_TYPE_2=tmp_TagVal;
                }

                if(this.DIGIT_MODE==1&&this.NUMBER_MODE==0)
                {
                    TagINCL_NUMBER_PLAN_2 tmp_TagVal = new TagINCL_NUMBER_PLAN_2();
                    tmp_TagVal.Decode(frame, cursor, context);
                    this.OptionalINCL_NUMBER_PLAN_2=tmp_TagVal;
                }
                
                this.NUM_FIELDS = frame.Data.ToByteBigEndian(cursor);                
                IeCHARi_Array tmp_IeVal = new IeCHARi_Array();
                tmp_IeVal.Decode(frame, cursor, context, this.NUM_FIELDS, this.DIGIT_MODE);
                this.CHARi=tmp_IeVal;
            }

            #region Generated TagINCL_NUMBER_TYPE_2
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_NUMBER_TYPE_2
            {
                private byte _NUMBER_TYPE;

                public byte NUMBER_TYPE
                {
                    get { return this._NUMBER_TYPE; }
                    internal set { this._NUMBER_TYPE = value; }
                }                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {        
                    this.NUMBER_TYPE = (byte)frame.Data.ToUInt32BigEndian(cursor,3);                 
                }
            }
            #endregion

            #region Generated TagINCL_NUMBER_PLAN_2
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_NUMBER_PLAN_2
            {
                private byte _NUMBER_PLAN;

                public byte NUMBER_PLAN
                {
                    get { return this._NUMBER_PLAN; }
                    internal set { this._NUMBER_PLAN = value; }
                }             
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {                                
                    this.NUMBER_PLAN = (byte)frame.Data.ToUInt32BigEndian(cursor,4);                   
                }
            }
            #endregion

        }
        #endregion

        #region Generated TagDestinationSubaddress
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagDestinationSubaddress
        {
            private ReadOnlyCollection<byte> m_nUM_FIELDS_ARRAY;
            private byte _TYPE;
            private byte _ODD;
            private byte _NUM_FIELDS;            

            public byte TYPE
            {
                get { return this._TYPE; }
                internal set { this._TYPE = value; }
            }

            public byte ODD
            {
                get { return this._ODD; }
                internal set { this._ODD = value; }
            }

            public byte NUM_FIELDS
            {
                get { return this._NUM_FIELDS; }
                internal set { this._NUM_FIELDS = value; }
            }

            public ReadOnlyCollection<byte> NUM_FIELDS_ARRAY
            {
                get
                {
                    if (this.m_nUM_FIELDS_ARRAY == null)
                        this.m_nUM_FIELDS_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());

                    return this.m_nUM_FIELDS_ARRAY;
                }
                internal set { this.m_nUM_FIELDS_ARRAY = value; }
            }    

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {                                
                this.TYPE = (byte)frame.Data.ToUInt32BigEndian(cursor,3);               
                this.ODD = (byte)frame.Data.ToUInt32BigEndian(cursor,1);                
                this.NUM_FIELDS = frame.Data.ToByteBigEndian(cursor);                
                
                List<byte> tmp_nUM_FIELDS_ARRAY = new List<byte>(this.NUM_FIELDS > 256d ? 256 : this.NUM_FIELDS);
                int tmp_i = 0;
                while((tmp_i<256 && tmp_i<this.NUM_FIELDS))
                {
                    tmp_nUM_FIELDS_ARRAY.Add(frame.Data.ToByteBigEndian(cursor));
                    tmp_i++;
                }
                this.NUM_FIELDS_ARRAY=new ReadOnlyCollection<byte>(tmp_nUM_FIELDS_ARRAY);                
            }
        }
        #endregion

        #region Generated TagBearerReplyOption
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagBearerReplyOption
        {
            private byte _REPLY_SEQ;
            private byte _RESERVED;

            public byte REPLY_SEQ
            {
                get { return this._REPLY_SEQ; }
                internal set { this._REPLY_SEQ = value; }
            }

            public byte RESERVED
            {
                get { return this._RESERVED; }
                internal set { this._RESERVED = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {                                
                this.REPLY_SEQ = (byte)frame.Data.ToUInt32BigEndian(cursor,6);                
                this.RESERVED = (byte)frame.Data.ToUInt32BigEndian(cursor,2);                     
            }
        }
        #endregion

        #region Generated TagCauseCodes
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagCauseCodes
        {            
            private byte _REPLY_SEQ;
            private byte _ERROR_CLASS;
            private TagINCL_ERROR_CLASS _OptionalINCL_ERROR_CLASS = null;            

            public byte REPLY_SEQ
            {
                get { return this._REPLY_SEQ; }
                internal set { this._REPLY_SEQ = value; }
            }

            public byte ERROR_CLASS
            {
                get { return this._ERROR_CLASS; }
                internal set { this._ERROR_CLASS = value; }
            }

            public TagINCL_ERROR_CLASS OptionalINCL_ERROR_CLASS
            {
                get { return this._OptionalINCL_ERROR_CLASS; }
                internal set { this._OptionalINCL_ERROR_CLASS = value; }
            }            

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {                                
                this.REPLY_SEQ = (byte)frame.Data.ToUInt32BigEndian(cursor,6);                
                this.ERROR_CLASS = (byte)frame.Data.ToUInt32BigEndian(cursor,2);
                if(this.ERROR_CLASS!=0)
                {
                    TagINCL_ERROR_CLASS tmp_TagVal = new TagINCL_ERROR_CLASS();
                    tmp_TagVal.Decode(frame, cursor, context);
                    this.OptionalINCL_ERROR_CLASS=tmp_TagVal;
                }
            }

            #region Generated TagINCL_ERROR_CLASS
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_ERROR_CLASS
            {                
                private byte _CAUSE_CODE;
             
                public byte CAUSE_CODE
                {
                    get { return this._CAUSE_CODE; }
                    internal set { this._CAUSE_CODE = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {                    
                    this.CAUSE_CODE = frame.Data.ToByteBigEndian(cursor);                    
                }
            }
            #endregion

        }
        #endregion

        #region Generated TagBearerData
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagBearerData
        {
            private IeBearerData _BearerData;

            public IeBearerData BearerData
            {
                get { return this._BearerData; }
                internal set { this._BearerData = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {                                
                IeBearerData tmp_IeVal = new IeBearerData();
                tmp_IeVal.Decode(frame, cursor, context);
                this.BearerData=tmp_IeVal; 
            }
        }
        #endregion
    }
}
