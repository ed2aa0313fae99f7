using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_RLC_StatusInfo_r11
    {
        /// <summary>
        /// Length=3.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public TimerStatusProhibit? OptionaltimerStatusProhibit
        {
            get;
            internal set;
        }

        public byte missingPDU_Indicator
        {
            get;
            internal set;
        }

        public TimerStatusPeriodic? OptionaltimerStatusPeriodic
        {
            get;
            internal set;
        }

        public TimerReordering? OptionaltimerReordering
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionaltimerStatusProhibit = (TimerStatusProhibit)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
            missingPDU_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionaltimerStatusPeriodic = (TimerStatusPeriodic)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                OptionaltimerReordering = (TimerReordering)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
    }
}
