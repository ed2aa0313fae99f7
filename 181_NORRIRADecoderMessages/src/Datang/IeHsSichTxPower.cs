using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Datang
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeHsSichTxPower
    {
        public ushort RawTxPower { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RawTxPower = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            const int MAGIC_1 = 255;
            const int MAGIC_2 = 21;
            const int MAGIC_3 = 65535;

            bool moveCursorFlag = false;
            if (((RawTxPower <= MAGIC_1) && (RawTxPower >= MAGIC_2)) || (RawTxPower == MAGIC_3))
            {
                moveCursorFlag = true;
            }

            if (moveCursorFlag)
            {
                cursor.Move(16);
            }
            else
            {
                context.AddRangeFaultWarning("Value outside range", RawTxPower, "FFFF", cursor.BitPosition - 16, cursor.BitPosition - 1);
                cursor.Move(16);
            }
        }

        /// <summary>
        /// HS-SICH TxPower in the unit dBm.
        /// If the raw value is 255, int.MaxValue is returned.
        /// </summary>
        public int TxPower
        {
            get { return (RawTxPower == 255) ? int.MaxValue : RawTxPower - 71; }
        }
    }
}
