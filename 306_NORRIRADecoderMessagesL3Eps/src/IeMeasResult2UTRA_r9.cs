using System;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasResult2UTRA_r9
    {
        IeARFCN_ValueUTRA m__carrierFreq_r9;
        IeMeasResultListUTRA m__measResultList_r9;
        public IeARFCN_ValueUTRA carrierFreq_r9
        {
            get
            {
                return m__carrierFreq_r9;
            }
            internal set
            {
                m__carrierFreq_r9 = value;
            }
        }
        public IeMeasResultListUTRA measResultList_r9
        {
            get
            {
                return m__measResultList_r9;
            }
            internal set
            {
                m__measResultList_r9 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeARFCN_ValueUTRA __carrierFreq_r9 = new IeARFCN_ValueUTRA();
            __carrierFreq_r9.Decode(
                frame,
                cursor,
                context
            );
            this.carrierFreq_r9 = __carrierFreq_r9;
            IeMeasResultListUTRA __measResultList_r9 = new IeMeasResultListUTRA();
            __measResultList_r9.Decode(
                frame,
                cursor,
                context
            );
            this.measResultList_r9 = __measResultList_r9;
        }
    }
}
