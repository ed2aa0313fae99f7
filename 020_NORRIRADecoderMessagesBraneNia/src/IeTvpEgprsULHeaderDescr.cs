using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpEgprsULHeaderDescr
    {
        private byte m_IELength;
        private IeTvpEgprsHeader_Coding m_coding;
        private SharedUtility.IeHexString_8bit m_data;

        /// <summary>
        /// The length of the IE. This is the length in bytes between the octet immediately fo 
        /// the length octet and the last octet of the element. If there are spare bits in the last 
        /// octet of the element, these shall be at the end of the last octet and shall be set to 0. 
        /// This includes also the length octet itself if IndFixed = Include.
        /// </summary>
        public byte IELength
        {
            get
            {
                return m_IELength;
            }
            internal set
            {
                m_IELength = value;
            }
        }

        /// <summary>
        /// Coding
        /// </summary>
        public IeTvpEgprsHeader_Coding coding
        {
            get
            {
                return m_coding;
            }
            internal set
            {
                m_coding = value;
            }
        }

        /// <summary>
        /// data
        /// </summary>
        public SharedUtility.IeHexString_8bit data
        {
            get
            {
                return m_data;
            }
            internal set
            {
                m_data = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            {
                IeTvpEgprsHeader_Coding v = new IeTvpEgprsHeader_Coding();
                v.Decode(frame, cursor, context);
                coding = v;
            }
            {
                SharedUtility.IeHexString_8bit v = new SharedUtility.IeHexString_8bit();
                v.Decode(frame, cursor, context, (byte)(IELength - 1));
                data = v;
            }
        }
    }
}
