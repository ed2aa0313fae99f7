using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// IE Neighbor List Update Message NGHBR_LIST - IMSI_11_12_PAGE
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePILOT_REC_2_7_2_3_2_34
    {
        TagPILOT_REC_TYPE_000 m_pILOT_REC_TYPE_000 = null;

        /// <summary>
        /// Walsh info when there is an additional CDMA channel for the pilot (CDMA_Additional_Pilots flag set to ‘1’)
        /// </summary>
        public TagPILOT_REC_TYPE_000 OptionalPILOT_REC_TYPE_000
        {
            get { return m_pILOT_REC_TYPE_000; }
            internal set { m_pILOT_REC_TYPE_000 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte PILOT_REC_TYPE, byte RECORD_LEN)
        {
            if (PILOT_REC_TYPE == 0)
            {
                TagPILOT_REC_TYPE_000 pILOT_REC_TYPE_000 = new TagPILOT_REC_TYPE_000();
                pILOT_REC_TYPE_000.Decode(frame, cursor, context, RECORD_LEN);
                OptionalPILOT_REC_TYPE_000 = pILOT_REC_TYPE_000;
            }
        }

        /// <summary>
        /// Walsh info when there is an additional CDMA channel for the pilot (CDMA_Additional_Pilots flag set to ‘1’)
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPILOT_REC_TYPE_000
        {
            /// <summary>
            /// Quasi-Orthogonal Function Mask Identifier
            /// </summary>
            public byte QOF
            {
                get;
                internal set;
            }

            /// <summary>
            /// Walsh function length
            /// </summary>
            public byte WALSH_LENGTH
            {
                get;
                internal set;
            }

            /// <summary>
            /// Pilot Walsh code
            /// </summary>
            public IeVariableBitField PILOT_WALSH
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_LEN)
            {
                cursor.PushBitLimit((int)RECORD_LEN * 8);
                try
                {
                    QOF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    WALSH_LENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    IeVariableBitField pILOT_WALSH = new IeVariableBitField();
                    pILOT_WALSH.Decode(frame, cursor, context, (uint)WALSH_LENGTH + 6);
                    PILOT_WALSH = pILOT_WALSH;
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
        }
    }
}
