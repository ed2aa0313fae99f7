namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    // <summary>TT_EHICH_ConfigureInfo.</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEhichConfigureInfo
    {
        private ReadOnlyCollection<IeEhichConfigureInfoItem> m_ehichCfgInfo;
        private byte ehichNum;

        // Number of valid EhichCfgInfo items, from 0 to 5.
        public byte EhichNum { get { return ehichNum; } internal set { ehichNum = value; } }
    
        // Valid EHICH configures.
        // The size must be EhichNum.
        public ReadOnlyCollection<IeEhichConfigureInfoItem> EhichCfgInfo { get { if (m_ehichCfgInfo == null) m_ehichCfgInfo = new ReadOnlyCollection<IeEhichConfigureInfoItem>(new List<IeEhichConfigureInfoItem>()); return m_ehichCfgInfo; } internal set { m_ehichCfgInfo = value; } }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            EhichNum = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(EhichNum > 5) context.AddRangeFaultWarning(Yamd6.WikhJt0mdYSFav, EhichNum, Yamd6.iBaVY0ExTJQyK, cursor.BitPosition - 8, cursor.BitPosition - 1);
            cursor.Move(24); // PAD.
            
            int m_ehichCfgInfoCount = (EhichNum <= 5) ? (EhichNum) : (5);
            List<IeEhichConfigureInfoItem> m_ehichCfgInfoList = new List<IeEhichConfigureInfoItem>(m_ehichCfgInfoCount);
            for (int m_ehichCfgInfoIndex = 0; m_ehichCfgInfoIndex < 5 && m_ehichCfgInfoIndex < EhichNum; m_ehichCfgInfoIndex++)
            {
                IeEhichConfigureInfoItem ehichCfgInfo = new IeEhichConfigureInfoItem();
                ehichCfgInfo.Decode(frame, cursor, context);
                m_ehichCfgInfoList.Add(ehichCfgInfo);
            }
            EhichCfgInfo = new ReadOnlyCollection<IeEhichConfigureInfoItem>(m_ehichCfgInfoList);
        }
    }
}
