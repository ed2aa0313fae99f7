using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePlmnList
    {
        private uint dr;
        private TagvalidData ds;

        public uint PlmnNum
        {
            get
            {
                return this.dr;
            }

            internal set
            {
                this.dr = value;
            }
        }
        public TagvalidData OptionalvalidData
        {
            get
            {
                return this.ds;
            }

            internal set
            {
                this.ds = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.PlmnNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            bool inRange = this.PlmnNum <= 64 || this.PlmnNum == 4294967295;
            if (!inRange)
            {
                context.AddRangeFaultWarning("PlmnNum", this.PlmnNum, cursor.BitPosition - 32, cursor.BitPosition - 1);
            }

            if (this.PlmnNum != 4294967295)
            {
                IePlmnList.TagvalidData validData = new IePlmnList.TagvalidData();
                validData.Decode(frame, cursor, context, this.PlmnNum);
                this.OptionalvalidData = validData;
            }
            return;
        }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagvalidData
        {
            private System.Collections.ObjectModel.ReadOnlyCollection<IePlmn> m_plmnList;
            public System.Collections.ObjectModel.ReadOnlyCollection<IePlmn> PlmnList
            {
                get
                {
                    if (this.m_plmnList == null)
                    {
                        this.m_plmnList = new System.Collections.ObjectModel.ReadOnlyCollection<IePlmn>(new List<IePlmn>());
                    }
                    return this.m_plmnList;
                }

                internal set
                {
                    this.m_plmnList = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, uint PlmnNum)
            {
                List<IePlmn> list = new List<IePlmn>(16);
                for (int i = 0; i < 16; i++)
                {
                    IePlmn ie_Plmn = new IePlmn();
                    ie_Plmn.Decode(frame, cursor, context);
                    list.Add(ie_Plmn);
                }
                this.PlmnList = new System.Collections.ObjectModel.ReadOnlyCollection<IePlmn>(list);
                return;
            }
        }
    }
}
