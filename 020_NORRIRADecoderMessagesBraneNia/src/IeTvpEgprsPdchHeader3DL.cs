using System;
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpEgprsPdchHeader3DL
    {
        byte m_TFI_1;
        /// <summary>
        /// TFI_1.
        /// </summary>

        public byte TFI_1
        {
            get { return m_TFI_1; }
            internal set { m_TFI_1 = value; }
        }

        byte m_RRBP;
        /// <summary>
        /// RRBP.
        /// </summary>

        public byte RRBP
        {
            get { return m_RRBP; }
            internal set { m_RRBP = value; }
        }

        byte m_ES_P;
        /// <summary>
        /// ES_P.
        /// </summary>

        public byte ES_P
        {
            get { return m_ES_P; }
            internal set { m_ES_P = value; }
        }

        byte m_USF;
        /// <summary>
        /// USF.
        /// </summary>

        public byte USF
        {
            get { return m_USF; }
            internal set { m_USF = value; }
        }

        byte m_BSN1_1;
        /// <summary>
        /// BSN1_1.
        /// </summary>

        public byte BSN1_1
        {
            get { return m_BSN1_1; }
            internal set { m_BSN1_1 = value; }
        }

        byte m_PR;
        /// <summary>
        /// PR.
        /// </summary>

        public byte PR
        {
            get { return m_PR; }
            internal set { m_PR = value; }
        }

        byte m_TFI_2;
        /// <summary>
        /// TFI_2.
        /// </summary>

        public byte TFI_2
        {
            get { return m_TFI_2; }
            internal set { m_TFI_2 = value; }
        }

        byte m_BSN1_2;
        /// <summary>
        /// BSN1_2.
        /// </summary>

        public byte BSN1_2
        {
            get { return m_BSN1_2; }
            internal set { m_BSN1_2 = value; }
        }

        byte m_Reserved;
        /// <summary>
        /// Reserved.
        /// </summary>

        public byte Reserved
        {
            get { return m_Reserved; }
            internal set { m_Reserved = value; }
        }

        byte m_SPB;
        /// <summary>
        /// SPB.
        /// </summary>

        public byte SPB
        {
            get { return m_SPB; }
            internal set { m_SPB = value; }
        }

        byte m_CPS;
        /// <summary>
        /// CPS.
        /// </summary>

        public byte CPS
        {
            get { return m_CPS; }
            internal set { m_CPS = value; }
        }

        byte m_BSN1_3;
        /// <summary>
        /// BSN1_3.
        /// </summary>

        public byte BSN1_3
        {
            get { return m_BSN1_3; }
            internal set { m_BSN1_3 = value; }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TFI_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            RRBP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            ES_P = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            USF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            BSN1_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            PR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            TFI_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            BSN1_2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            SPB = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            CPS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            BSN1_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
