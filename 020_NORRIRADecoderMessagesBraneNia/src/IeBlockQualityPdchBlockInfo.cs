using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{

    /// <summary>
    /// IeBlockQualityPdchBlockInfo
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeBlockQualityPdchBlockInfo
    {
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class InfoArrayElement
        {
            private byte m_RF_IND;
            /// <summary>
            /// 0: No Radio Link has been allocated on the last block
            /// 1: A Radio Link has been allocated for a downlink TBF but no Fast Ack was received
            /// 2: A Radio Link has been allocated for a downlink TBF that has received one or more Fast Acks
            /// 3: A Radio Link has been allocated for a uplink TBF
            /// 4: Reserved
            /// 5: Reserved
            /// 6: Reserved
            /// 7: Network failed to listen to the MS
            /// </summary>
            public byte RF_IND
            {
                get { return m_RF_IND; }
                internal set { m_RF_IND = value; }
            }

            private byte m_LA_IND;
            /// <summary>
            /// Under development
            /// </summary>
            public byte LA_IND
            {
                get { return m_LA_IND; }
                internal set { m_LA_IND = value; }
            }

            private byte m_BV_IND;
            /// <summary>
            /// 0: BV = 0
            /// 1: 1 &lt;= BV &lt;= 9
            /// 2: 10 &lt;= BV &lt;= 18
            /// :
            /// 19: 19 &lt;= BV
            /// </summary>
            public byte BV_IND
            {
                get { return m_BV_IND; }
                internal set { m_BV_IND = value; }
            }

            /// <summary>
            /// Decodes InfoArrayElement
            /// </summary>
            /// <param name="frame">The frame being decoded.</param>
            /// <param name="cursor">The cursor pointing to the current decoding position.</param>
            /// <param name="context">A DecoderContext for passing contextual information.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RF_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                LA_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                BV_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }

        }
        private System.Collections.ObjectModel.ReadOnlyCollection<IeBlockQualityPdchBlockInfo.InfoArrayElement> m_infoArray;
        private byte m_Length;
        /// <summary>
        /// Under development
        /// </summary>
        public byte Length
        {
            get { return m_Length; }
            internal set { m_Length = value; }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<IeBlockQualityPdchBlockInfo.InfoArrayElement> InfoArray
        {
            get
            {
                if (m_infoArray == null)
                    m_infoArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeBlockQualityPdchBlockInfo.InfoArrayElement>(new System.Collections.Generic.List<IeBlockQualityPdchBlockInfo.InfoArrayElement>());
                return m_infoArray;
            }
            internal set { m_infoArray = value; }
        }

        /// <summary>
        /// Decodes IeBlockQualityPdchBlockInfo
        /// </summary>
        /// <param name="frame">The frame being decoded.</param>
        /// <param name="cursor">The cursor pointing to the current decoding position.</param>
        /// <param name="context">A DecoderContext for passing contextual information.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            System.Collections.Generic.List<IeBlockQualityPdchBlockInfo.InfoArrayElement> temp = new System.Collections.Generic.List<IeBlockQualityPdchBlockInfo.InfoArrayElement>(24);
            for(int i = 0; i < 24; i++)
            {
                IeBlockQualityPdchBlockInfo.InfoArrayElement element = new IeBlockQualityPdchBlockInfo.InfoArrayElement();
                element.Decode(frame, cursor, context);
                temp.Add(element);
            }
            InfoArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeBlockQualityPdchBlockInfo.InfoArrayElement>(temp);
        }

    }
}
