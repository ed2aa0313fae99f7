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
    public class IeGPSPositionMode
    {
        private byte mode;
        /// <summary>
        /// Property <c>Mode</c> 
        /// </summary>
        public byte Mode
        {
            get
            {
                return mode;
            }
            internal set
            {
                mode = value;
            }
        }
        /// <summary>
        /// Method <c>Decode</c> 
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Mode > 1)
            {
                context.AddRangeFaultWarning("PositionMode.StandAlone is the only valid value in the current NORRIRA Discovery release.", (object)Mode, "Mode", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }
    }
}
