using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMacRbInfo
    {
        byte m_rbNumInMac;
        public byte RbNumInMac
        {
            get
            {
                return m_rbNumInMac;
            }
            internal set
            {
                m_rbNumInMac = value;
            }
        }

        private System.Collections.ObjectModel.ReadOnlyCollection<IeMacRbInformation> m_rbInfo;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeMacRbInformation> RbInfo
        {
            get
            {
                if (m_rbInfo == null)
                {
                    m_rbInfo = new System.Collections.ObjectModel.ReadOnlyCollection<IeMacRbInformation>(new List<IeMacRbInformation>());
                }
                return m_rbInfo;
            }
            internal set
            {
                m_rbInfo = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RbNumInMac = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            cursor.Move(24);
            List<IeMacRbInformation> list = new List<IeMacRbInformation>(10);
            for (int i = 0; i < 10; i++)
            {
                IeMacRbInformation item = new IeMacRbInformation();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            RbInfo = new System.Collections.ObjectModel.ReadOnlyCollection<IeMacRbInformation>(list);
        }
    }
}
