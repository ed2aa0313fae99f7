using System;
using System.Collections.Generic;
using System.Text;


using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeFingerInfoForTa_Sample
    {
        #region PathEnr 
        private ushort m_pathEnr;
        /// <summary>
        /// Unit: 0.125 dB
        /// </summary>
        public ushort PathEnr
        {
            get
            {
                return m_pathEnr;
            }
            internal set
            {
                m_pathEnr = value;
            }
        }
        #endregion PathEnr 

        #region PnPosPath 
        private uint m_pnPosPath;
        /// <summary>
        /// Unit: 0.125 chip
        /// </summary>
        public uint PnPosPath
        {
            get
            {
                return m_pnPosPath;
            }
            internal set
            {
                m_pnPosPath = value;
            }
        }
        #endregion PnPosPath 

        #region PrimScPath_Idx 
        private ushort m_primScPath_Idx;
        public ushort PrimScPath_Idx
        {
            get
            {
                return m_primScPath_Idx;
            }
            internal set
            {
                m_primScPath_Idx = value;
            }
        }
        #endregion PrimScPath_Idx 

        #region SecScPath_Idx 
        private byte m_secScPath_Idx;
        public byte SecScPath_Idx
        {
            get
            {
                return m_secScPath_Idx;
            }
            internal set
            {
                m_secScPath_Idx = value;
            }
        }
        #endregion SecScPath_Idx 

        #region SecScCode_Idx 
        private byte m_secScCode_Idx;
        public byte SecScCode_Idx
        {
            get
            {
                return m_secScCode_Idx;
            }
            internal set
            {
                m_secScCode_Idx = value;
            }
        }
        #endregion SecScCode_Idx 

        #region FingChanCode_Idx 
        private byte m_fingChanCode_Idx;
        public byte FingChanCode_Idx
        {
            get
            {
                return m_fingChanCode_Idx;
            }
            internal set
            {
                m_fingChanCode_Idx = value;
            }
        }
        #endregion FingChanCode_Idx 

        #region Fing_Idx 
        private byte m_fing_Idx;
        public byte Fing_Idx
        {
            get
            {
                return m_fing_Idx;
            }
            internal set
            {
                m_fing_Idx = value;
            }
        }
        #endregion Fing_Idx 

        #region Num_Fing 
        private byte m_num_Fing;
        public byte Num_Fing
        {
            get
            {
                return m_num_Fing;
            }
            internal set
            {
                m_num_Fing = value;
            }
        }
        #endregion Num_Fing 

        #region FingersArray 
        private ReadOnlyCollection<IeFingerInfoForTa_Finger> m_fingersArray;
        public ReadOnlyCollection<IeFingerInfoForTa_Finger> FingersArray
        {
            get
            {
                if (m_fingersArray == null)
                {
                    m_fingersArray = new ReadOnlyCollection<IeFingerInfoForTa_Finger>(
                                new List<IeFingerInfoForTa_Finger>());
                }
                return m_fingersArray;
            }
            internal set
            {
                m_fingersArray = value;
            }
        }
        #endregion FingersArray 

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PathEnr = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            PnPosPath = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            PrimScPath_Idx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (PrimScPath_Idx > 511)
            {
                context.AddRangeFaultWarning("PrimScPath_Idx", PrimScPath_Idx,
                    "0..511", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }


            SecScPath_Idx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (SecScPath_Idx > 15)
            {
                context.AddRangeFaultWarning("SecScPath_Idx", SecScPath_Idx,
                    "0..15", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            SecScCode_Idx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (SecScCode_Idx > 15)
            {
                context.AddRangeFaultWarning("SecScCode_Idx", SecScCode_Idx,
                    "0..15", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            FingChanCode_Idx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            Fing_Idx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            Num_Fing = DataBitConverter.ToByteBigEndian(frame.Data, cursor);


            if (Num_Fing > 8)
            {
                context.AddRangeFaultWarning("Num_Fing", Num_Fing,
                    "0..8", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            {
                int tempInt = (Num_Fing < 8) ? Num_Fing : 8;
                List<IeFingerInfoForTa_Finger> tempList = new List<IeFingerInfoForTa_Finger>(tempInt);

                for (int i = 0; i < 8 && i < Num_Fing; i++)
                {
                    if (cursor.BitsLeft <= 159)
                    {
                        break;
                    }
                    IeFingerInfoForTa_Finger tempLocal = new IeFingerInfoForTa_Finger();
                    tempLocal.Decode(frame, cursor, context);
                    tempList.Add(tempLocal);
                }

                FingersArray = new ReadOnlyCollection<IeFingerInfoForTa_Finger>(tempList);
            }

        }

    }
}
