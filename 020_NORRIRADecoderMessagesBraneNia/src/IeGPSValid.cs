using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGPSValid
    {
        private byte valid;
        /// <summary>
        /// Property <c>Valid</c> 
        /// </summary>
        public byte Valid
        {
            get
            {
                return valid;
            }
            internal set
            {
                valid = value;
            }
        }
        /// <summary>
        /// Method <c>Decode</c> 
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Valid = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
