using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCCGsmARFCNList
    {
        private IeTvpLength1_3 IeiLengthbackingfield;
        public IeTvpLength1_3 IeiLength
        {
            get
            {
                return IeiLengthbackingfield;
            }
            internal set
            {
                IeiLengthbackingfield = value;
            }
        }
        
        private System.Collections.ObjectModel.ReadOnlyCollection<IeARFCN_16Bit> m_contents;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeARFCN_16Bit> Contents
        {
            get
            {
                if (m_contents == null) m_contents = new System.Collections.ObjectModel.ReadOnlyCollection<IeARFCN_16Bit>(new System.Collections.Generic.List<IeARFCN_16Bit>());
                return m_contents;
            }
            internal set
            {
                m_contents = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 TempValue = new IeTvpLength1_3();
            TempValue.Decode(frame, cursor, context);
            IeiLength = TempValue;
            cursor.PushBitLimit(IeiLength.Length * 8);
            try {
                System.Collections.Generic.List<IeARFCN_16Bit> ContentsTemp = new System.Collections.Generic.List<IeARFCN_16Bit>(2048);
                for (int variableLengthArrayIndex_i = 0; variableLengthArrayIndex_i < 2048 && cursor.BitsLeft > 15; variableLengthArrayIndex_i++)
                {
                    IeARFCN_16Bit TempValue2 = new IeARFCN_16Bit();
                    TempValue2.Decode(frame, cursor, context);
                    ContentsTemp.Add(TempValue2);
                }
                Contents = new System.Collections.ObjectModel.ReadOnlyCollection<IeARFCN_16Bit>(ContentsTemp);
            }
            finally {
                cursor.PopBitLimit();
            }
        }
    }
}
