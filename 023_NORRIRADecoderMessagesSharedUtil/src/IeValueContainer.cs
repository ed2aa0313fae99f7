using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// This class is intended to hold an IE value in case the preloaded EMPSL is not intelligent enough to blast the value on an enumerator.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeValueContainer
    {
        /// <summary>
        /// The value to hold
        /// </summary>
        private int value;
        /// <summary>
        /// The value to hold
        /// </summary>
        public int Value
        {
            get
            {
                return this.value;
            }
            internal set
            {
                this.value = value;
            }
        }
        /// <summary>
        /// Decode.
        /// </summary>
        /// <param name="frame">frame.</param>
        /// <param name="cursor">cursor.</param>
        /// <param name="context">context.</param>
        /// <param name="input">input.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, int input)
        {
            this.Value = input;
        }
    }
}
