/*
 * Decodes a 17-bit antenna configuration group from a frame by reading big-endian bit fields, in
 * order, from the caller's cursor into three properties. The selection control is read only when
 * the enabled flag is set. Otherwise its bit is skipped, so the cursor always ends 17 bits further
 * on and the fields after it stay aligned.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAntennaConfigurationPart1
    {
        private byte transmissionMode;
        private EnabledBit txAntennaSelectionEnabled;
        /// <summary>
        /// Null until Decode reads it with the enabled flag set; Decode does not clear it on the
        /// disabled path.
        /// </summary>
        private global::System.Nullable<TxAntennaSelectionControl> optionalTxAntennaSelectionControl;
        public byte TransmissionMode
        {
            get
            {
                return transmissionMode;
            }
            internal set
            {
                transmissionMode = value;
            }
        }
        public EnabledBit TxAntennaSelectionEnabled
        {
            get
            {
                return txAntennaSelectionEnabled;
            }
            internal set
            {
                txAntennaSelectionEnabled = value;
            }
        }
        public global::System.Nullable<TxAntennaSelectionControl> OptionalTxAntennaSelectionControl
        {
            get
            {
                return optionalTxAntennaSelectionControl;
            }
            internal set
            {
                optionalTxAntennaSelectionControl = value;
            }
        }
        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TransmissionMode = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            // A 1-bit read can only give 0 or 1, so the cast below yields the enum value 0 or 1.
            int enabled = unchecked((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            TxAntennaSelectionEnabled = unchecked((EnabledBit)enabled);
            if (TxAntennaSelectionEnabled == EnabledBit.Enabled)
            {
                int control = unchecked((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                OptionalTxAntennaSelectionControl = new global::System.Nullable<TxAntennaSelectionControl>(unchecked((TxAntennaSelectionControl)control));
            }
            else
            {
                // Skipping the control bit makes both branches the same width, so the trailing
                // 12-bit skip starts at the same place either way.
                cursor.Move(1);
            }
            // The last 12 bits are passed over without decoding, for a total of 3 + 1 + 1 + 12 =
            // 17 bits.
            cursor.Move(12);
        }
    }
}
