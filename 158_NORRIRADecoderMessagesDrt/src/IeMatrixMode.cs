using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Drt
{
    // IeMatrixMode
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMatrixMode
    {
        private uint m_matrixMode = new uint();

        /// <summary>
        /// OFDM Matrix B or Matrix A Usage
        /// 0 = Matrix B
        /// 1 = Matrix A
        /// 
        /// </summary>
        public uint MATRIX_MODE
        {
            get
            {
                return this.m_matrixMode;
            }

            internal set
            {
                // Validation rule
                // None

                // Assign the value
                this.m_matrixMode = value;
            }
        }
        /// <summary>
        /// Decode the raw data frame into IeMatrixMode
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode MATRIX_MODE

            MATRIX_MODE = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);


        }

    }

}
