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
    public class IeGPSTypeOfShape
    {
        private byte shape;
        /// <summary>
        /// Property <c>Shape</c> 
        /// </summary>
        public byte Shape
        {
            get
            {
                return shape;
            }
            internal set
            {
                shape = value;
            }
        }
        /// <summary>
        /// Method <c>Decode</c> 
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Shape = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
