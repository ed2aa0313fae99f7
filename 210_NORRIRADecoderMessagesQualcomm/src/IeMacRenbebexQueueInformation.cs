using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMacRenbebexQueueInformation
    {
        #region QueueId 
        private byte m_queueId;
        public byte QueueId
        {
            get
            {
                return m_queueId;
            }
            internal set
            {
                m_queueId = value;
            }
        }
        #endregion QueueId 

        #region T1 
        private ushort m_t1;
        /// <summary>
        /// Unit: ms, Range: [10..400]
        /// </summary>
        public ushort T1
        {
            get
            {
                return m_t1;
            }
            internal set
            {
                m_t1 = value;
            }
        }
        #endregion T1 

        #region Treset 
        private byte m_treset;
        /// <summary>
        /// Unit: T1, Range: [0..4]
        /// </summary>
        public byte Treset
        {
            get
            {
                return m_treset;
            }
            internal set
            {
                m_treset = value;
            }
        }
        #endregion Treset 

        #region WindowSize 
        private byte m_windowSize;
        /// <summary>
        /// Range: [4..32]  Unit: packets
        /// </summary>
        public byte WindowSize
        {
            get
            {
                return m_windowSize;
            }
            internal set
            {
                m_windowSize = value;
            }
        }
        #endregion WindowSize 

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            QueueId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (QueueId > 7)
            {
                context.AddRangeFaultWarning("QueueId", QueueId,
                    "0..7", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            T1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (T1 < 10 || T1 > 400)
            {
                context.AddRangeFaultWarning("T1", T1,
                    "10..400", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

            Treset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Treset > 4)
            {
                context.AddRangeFaultWarning("Treset", Treset,
                    "0..4", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }


            WindowSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (WindowSize < 4 || WindowSize > 32)
            {
                context.AddRangeFaultWarning("WindowSize", WindowSize,
                    "4..32", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }

    }
}
