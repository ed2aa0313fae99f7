using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    
    
    [Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeTCAI_GetTestCodeVersion
    {
        public FuncRetStatType Result
        {
            get
            {
                return this.m_Result;
            }
            internal set
            {
                this.m_Result = value;
            }
        }
        private FuncRetStatType m_Result;
        public Byte idListIndex
        {
            get
            {
                return this.m_idListIndex;
            }
            internal set
            {
                this.m_idListIndex = value;
            }
        }
        private Byte m_idListIndex;
        public Byte idNo
        {
            get
            {
                return this.m_idNo;
            }
            internal set
            {
                this.m_idNo = value;
            }
        }
        private Byte m_idNo;
        public ReadOnlyCollection<idStrElement> idStr
        {
            get
            {
                if (this.m_idStr == null)
                {
                    this.m_idStr = new ReadOnlyCollection<idStrElement>(new List<idStrElement>());
                }
                return this.m_idStr;
            }
            internal set
            {
                this.m_idStr = value;
            }
        }
        private ReadOnlyCollection<idStrElement> m_idStr;
        public ReadOnlyCollection<revStrElement> revStr
        {
            get
            {
                if (this.m_revStr == null)
                {
                    List<revStrElement> list1 = new List<revStrElement>();
                    this.m_revStr = new ReadOnlyCollection<revStrElement>(list1);
                }
                return this.m_revStr;
            }
            internal set
            {
                this.m_revStr = value;
            }
        }
        private ReadOnlyCollection<revStrElement> m_revStr;
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            UInt32 num1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 0x10);
            this.Result = (FuncRetStatType)(num1);
            this.idListIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.idNo = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(320);
            try
            {
                List<idStrElement> list1 = new List<idStrElement>(40);
                int num3 = 0;
                while (((num3 < 40) && (cursor.BitsLeft > 7)))
                {
                    idStrElement item4 = new idStrElement();
                    item4.Decode(frame, cursor, context);
                    list1.Add(item4);
                    num3++;
                }
                this.idStr = new ReadOnlyCollection<idStrElement>(list1);
            }
            finally
            {
                cursor.PopBitLimit();
            }
            cursor.PushBitLimit(240);
            try
            {
                List<revStrElement> list2 = new List<revStrElement>(0x1e);
                int num2 = 0;
                while (((num2 < 30) && (cursor.BitsLeft > 7)))
                {
                    revStrElement item5 = new revStrElement();
                    item5.Decode(frame, cursor, context);
                    list2.Add(item5);
                    num2++;
                }
                this.revStr = new ReadOnlyCollection<revStrElement>(list2);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class idStrElement
        {
            public Byte data
            {
                get
                {
                    return this.m_data;
                }
                internal set
                {
                    this.m_data = value;
                }
            }
            private Byte m_data;
            public IeConsumeAllBits Optionaltemp1
            {
                get
                {
                    return this.m_Optionaltemp1;
                }
                internal set
                {
                    this.m_Optionaltemp1 = value;
                }
            }
            private IeConsumeAllBits m_Optionaltemp1;
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.data = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.data == 0)
                {
                    this.Optionaltemp1 = new IeConsumeAllBits();
                    this.Optionaltemp1.Decode(frame, cursor, context);
                }
            }
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class revStrElement
        {
            public Byte data
            {
                get
                {
                    return this.m_data;
                }
                internal set
                {
                    this.m_data = value;
                }
            }
            private Byte m_data;
            public IeConsumeAllBits Optionaltemp2
            {
                get
                {
                    return this.m_Optionaltemp2;
                }
                internal set
                {
                    this.m_Optionaltemp2 = value;
                }
            }
            private IeConsumeAllBits m_Optionaltemp2;
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.data = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.data == 0)
                {
                    IeConsumeAllBits bits1 = new IeConsumeAllBits();
                    bits1.Decode(frame, cursor, context);
                    this.Optionaltemp2 = bits1;
                }
            }
        }
    }
}
