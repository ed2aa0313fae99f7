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
    public class IeGPSTimeOfWeek
    {
        private uint time;
        /// <summary>
        /// Property <c>Time</c> 
        /// </summary>
        public uint Time
        {
            get
            {
                return time;
            }
            internal set
            {
                time = value;
            }
        }
        /// <summary>
        /// Method <c>Decode</c> 
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Time = global::NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
