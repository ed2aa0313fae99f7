using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility; 

namespace NORRIRA.Decoder.Messages.Internal
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInternalEquipmentInfo
    {
        private ReadOnlyCollection<InfoElement> m_info;
        public ReadOnlyCollection<InfoElement> Info
        {
            get
            {
                if (this.m_info == null)
                {
                    this.m_info = new ReadOnlyCollection<InfoElement>(new List<InfoElement>());
                }
                return this.m_info;
            }
            internal set
            {
                this.m_info = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<InfoElement> local_Info = new List<InfoElement>(8);
            for (int i = 0; (i < 8 & cursor.BitsLeft >= 16); i++)
            {
                InfoElement local_Info_ = new InfoElement();
                local_Info_.Decode(frame, cursor, context);
                local_Info.Add(local_Info_);
            }
            this.Info = new ReadOnlyCollection<InfoElement>(local_Info);
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class InfoElement
        {
            private byte m_info_Type;
            private IeLength8AsciiString_8bit m_info_String;
            public byte InfoType
            {
                get
                {
                    return this.m_info_Type;
                }
                internal set
                {
                    this.m_info_Type = value;
                }
            }
            public IeLength8AsciiString_8bit InfoString
            {
                get
                {
                    return this.m_info_String;
                }
                internal set
                {
                    this.m_info_String = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                InfoType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                IeLength8AsciiString_8bit local_Info_String = new IeLength8AsciiString_8bit();
                local_Info_String.Decode(frame, cursor, context);
                this.InfoString = local_Info_String;
            }
        }
    }
}
