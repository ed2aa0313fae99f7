using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Drt
{
    // IePermutationType3Bits
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePermutationType3Bits
    {
        private uint m_permutation = new uint();

        public uint PERMUTATION
        {
            get
            {
                return this.m_permutation;
            }

            internal set
            {
                // Validation rule
                // None

                // Assign the value
                this.m_permutation = value;
            }
        }
        /// <summary>
        /// Decode the raw data frame into IePermutationType3Bits
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode PERMUTATION

            PERMUTATION = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);


        }

    }

}
