/*
 * Decodes duplicate-avoidance and reordering settings as two enum fields read in turn from the
 * shared cursor: a 4-bit timer followed by a 3-bit window size.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUM_RLC_DuplAvoid_Reord_Info_r6
    {
        #region Members

        public TimerDAR_r6 timer_DAR { get; internal set; }

        public WindowSizeDAR_r6 widowSize_DAR { get; internal set; }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Four bits give 0 to 15, cast directly to TimerDAR_r6 with no range check.
            int Datum00 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            timer_DAR = (TimerDAR_r6)Datum00;

            // Three bits give 0 to 7, cast to WindowSizeDAR_r6 and stored in widowSize_DAR.
            int Datum01 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            widowSize_DAR = (WindowSizeDAR_r6)Datum01;
        }
        #endregion

        #region Constructor
        #endregion

    }
}
