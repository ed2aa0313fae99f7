using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// <para>The first four bits is the type, the next 28 bits is the time.</para>
    /// <para><CSREF Name="_Toc401592517" />.</para>
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTupTimeIndication
    {
        private byte timeType;
        private uint time;

        /// <summary>
        /// <para>Width: 4 bits.</para>
        /// <para>Table: TUP_TIME_INDICATION_TYPE.</para>
        /// </summary>
        public byte TimeType
        {
            get { return this.timeType; }
            internal set { this.timeType = value; }
        }

        public uint Time
        {
            get { return this.time; }
            internal set { this.time = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.TimeType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            if (this.TimeType > 4)
            {
                context.AddRangeFaultWarning("Undefined value", this.TimeType, "Time Indication Type", cursor.BitPosition - 4, cursor.BitPosition - 1);
            }
            this.Time = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 28);
        }
    }
}
