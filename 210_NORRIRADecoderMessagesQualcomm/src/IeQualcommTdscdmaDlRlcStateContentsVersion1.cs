using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Represents the IeQualcommTdscdmaDlRlcStateContentsVersion1 information element.
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommTdscdmaDlRlcStateContentsVersion1
	{
        ReadOnlyCollection<DlStateElement> m_dlState;
        byte numLogChanDl;

        /// <summary>
        /// Get value of NumLogChanDl
        /// </summary>
        public byte NumLogChanDl
        {
            get
            {
                return numLogChanDl;
            }
            internal set
            {
                numLogChanDl = value;
            }
        }

        /// <summary>
        /// Get value of DlState
        /// </summary>
        public ReadOnlyCollection<DlStateElement> DlState
        {
            get
            {
                if (m_dlState == null)
                    m_dlState = new ReadOnlyCollection<DlStateElement>(new List<DlStateElement>());

                return m_dlState;
            }
            internal set
            {
                m_dlState = value;
            }
        }

        /// <summary>
        /// Decode the data frame
        /// </summary>
        /// <param name="frame">Data frame that holds the data being decoded</param>
        /// <param name="cursor">Cursor that marks decoder's current position</param>
        /// <param name="context">decoder context with common data</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NumLogChanDl = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if (NumLogChanDl > 36)
                context.AddRangeFaultWarning("NumLogChanDl", NumLogChanDl, "NUM_LOG_CH_DL", cursor.BitPosition - 8, cursor.BitPosition - 1);

            int arrayCapacity;
            if ((long)NumLogChanDl > 36L)
                arrayCapacity = 36;
            else
                arrayCapacity = NumLogChanDl;

            List<DlStateElement> array = new List<DlStateElement>(arrayCapacity);
            for (int i = 0; i < 36 && i < NumLogChanDl; i++)
            {
                DlStateElement item = new DlStateElement();
                item.Decode(frame, cursor, context);
                array.Add(item);
            }

            DlState = new ReadOnlyCollection<DlStateElement>(array);
        }

        /// <summary>
        /// This is the Element of DlState
        /// Message Format: {RLC_DL_ID (1 byte ),RLC_STATE (1 byte )}, Multiple: True
        /// </summary>
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class DlStateElement
		{
            byte rlcDlId;
            RlcState rlcState;

            /// <summary>
            /// Get value of RlcDlId
            /// </summary>
            public byte RlcDlId
            {
                get
                {
                    return rlcDlId;
                }
                internal set
                {
                    rlcDlId = value;
                }
            }

            /// <summary>
            /// Get value of RlcState
            /// </summary>
            public RlcState RlcState
            {
                get
                {
                    return rlcState;
                }
                internal set
                {
                    rlcState = value;
                }
            }

            /// <summary>
            /// Decode the data frame
            /// </summary>
            /// <param name="frame">Data frame that holds the data being decoded</param>
            /// <param name="cursor">Cursor that marks decoder's current position</param>
            /// <param name="context">decoder context with common data</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RlcDlId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                if (RlcDlId > 18)
                {
                    context.AddRangeFaultWarning("RlcDlId", RlcDlId, "RLC_DL_ID", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                RlcState = (RlcState)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            }
        }
    }
}
