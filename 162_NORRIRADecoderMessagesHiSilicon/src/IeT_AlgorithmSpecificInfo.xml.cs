using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon 
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeT_AlgorithmSpecificInfo 
    {
        #region Variables

        rfcTypeFlag m_rfcTypeFlag;
        
        #endregion
        #region Properties

        public rfcTypeFlag rfcTypeFlag
        {
            get
            {
                return this.m_rfcTypeFlag;
            }

            internal set
            {
                this.m_rfcTypeFlag = value;
            }
        }
        
        #endregion
        #region Helpers

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);

            this.rfcTypeFlag = (rfcTypeFlag)(value);
        }
        #endregion
    }
}
