using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeConnectionReference
    {
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagORDER_011001
        {
            private IeCON_REF _CON_REF;
            public IeCON_REF CON_REF
            {
                get
                {
                    return this._CON_REF;
                }
                internal set
                {
                    this._CON_REF = value;
                }
            }

            public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {   
                {
                    IeCON_REF t_CON_REF = new IeCON_REF();
                    t_CON_REF.Decode(frame, cursor, context);
                    this.CON_REF = t_CON_REF;
                }
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagORDER_001010
        {
            private IeCON_REF _CON_REF;
            public IeCON_REF CON_REF
            {
                get
                {
                    return this._CON_REF;
                }
                internal set
                {
                    this._CON_REF = value;
                }
            }

            public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {   
                {
                    IeCON_REF t_CON_REF = new IeCON_REF();
                    t_CON_REF.Decode(frame, cursor, context);
                    this.CON_REF = t_CON_REF;
                }
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagORDER_011011
        {
            private IeCON_REF _CON_REF;
            public IeCON_REF CON_REF
            {
                get
                {
                    return this._CON_REF;
                }
                internal set
                {
                    this._CON_REF = value;
                }
            }

            public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {   
                {
                    IeCON_REF t_CON_REF = new IeCON_REF();
                    t_CON_REF.Decode(frame, cursor, context);
                    this.CON_REF = t_CON_REF;
                }
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagORDER_default
        {
            public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {   
            }
        }

        private TagORDER_011001 _TagORDER_011001;
        public TagORDER_011001 OptionalORDER_011001
        {
            get
            {
                return this._TagORDER_011001;
            }
            internal set
            {
                this._TagORDER_011001 = value;
            }
        }

        private TagORDER_001010 _TagORDER_001010;
        public TagORDER_001010 OptionalORDER_001010
        {
            get
            {
                return this._TagORDER_001010;
            }
            internal set
            {
                this._TagORDER_001010 = value;
            }
        }

        private TagORDER_011011 _TagORDER_011011;
        public TagORDER_011011 OptionalORDER_011011
        {
            get
            {
                return this._TagORDER_011011;
            }
            internal set
            {
                this._TagORDER_011011 = value;
            }
        }

        private TagORDER_default _TagORDER_default;
        public TagORDER_default OptionalORDER_default
        {
            get
            {
                return this._TagORDER_default;
            }
            internal set
            {
                this._TagORDER_default = value;
            }
        }

        public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context, byte ORDER)
        {   
            switch (ORDER)
            {
                case 25:
                    {
                    TagORDER_011001 t_OptionalORDER_011001 = new TagORDER_011001();
                    t_OptionalORDER_011001.Decode(frame, cursor, context);
                    this.OptionalORDER_011001 = t_OptionalORDER_011001;
                    }
                    break;
                case 10:
                    {
                    TagORDER_001010 t_OptionalORDER_001010 = new TagORDER_001010();
                    t_OptionalORDER_001010.Decode(frame, cursor, context);
                    this.OptionalORDER_001010 = t_OptionalORDER_001010;
                    }
                    break;
                case 27:
                    {
                    TagORDER_011011 t_OptionalORDER_011011 = new TagORDER_011011();
                    t_OptionalORDER_011011.Decode(frame, cursor, context);
                    this.OptionalORDER_011011 = t_OptionalORDER_011011;
                    }
                    break;
                default:
                    {
                    TagORDER_default t_OptionalORDER_default = new TagORDER_default();
                    t_OptionalORDER_default.Decode(frame, cursor, context);
                    this.OptionalORDER_default = t_OptionalORDER_default;
                    }
                    break;
            } 
        }
    }
}
