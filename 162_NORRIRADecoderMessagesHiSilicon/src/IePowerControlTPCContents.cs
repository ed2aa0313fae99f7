namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePowerControlTPCContents
    {
        private int m_ueTxFrame;
        private int m_cellTxFrame;

        public int UeTxFrame
        {
            get
            {
                return m_ueTxFrame;
            }

            internal set
            {
                m_ueTxFrame = value;
            }
        }

        public int CellTxFrame
        {
            get
            {
                return m_cellTxFrame;
            }

            internal set
            {
                m_cellTxFrame = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            UeTxFrame = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            CellTxFrame = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
        }
    }
}
