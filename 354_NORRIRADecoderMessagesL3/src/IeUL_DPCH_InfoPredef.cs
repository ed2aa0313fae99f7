/*
 * Decodes a predefined uplink DPCH configuration. It reads the power control info first, then a
 * 1-bit selector that chooses either an FDD block or a TDD common timeslot info. The FDD block
 * holds a 1-bit TFCI existence flag and a 4-bit puncturing limit. Only the chosen property is
 * created, and the other stays null.
 */
using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_DPCH_InfoPredef 
    {
        public IeUL_DPCH_PowerControlInfoPredef ul_DPCH_PowerControlInfo { get; internal set; }

        /// <summary>
        /// 0 fills Optionalfdd and 1 fills OptionaltddcommonTimeslotInfo.
        /// </summary>
        public byte _choice_2 { get; internal set; }

        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd 
        {
            /// <summary>
            /// A single bit stored as a byte, so always 0 or 1.
            /// </summary>
            public byte tfci_Existence { get; internal set; }

            public PuncturingLimit puncturingLimit { get; internal set; }

            public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.tfci_Existence = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                // The 4-bit raw value (0 to 15) is cast straight to the enum without a range
                // check.
                int enum_PuncturingLimit_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.puncturingLimit = (global::NORRIRA.Decoder.Messages.L3.PuncturingLimit)enum_PuncturingLimit_1;
            }
        }

        public Tagfdd Optionalfdd { get; internal set; }

        public IeCommonTimeslotInfo OptionaltddcommonTimeslotInfo { get; internal set; }

        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // A mandatory field comes before the selector, so it must be decoded first or the
            // selector bit would be taken from its data.
            this.ul_DPCH_PowerControlInfo = new IeUL_DPCH_PowerControlInfoPredef ();
            this.ul_DPCH_PowerControlInfo.Decode (frame, cursor, context);
            // A single bit can only give 0 or 1, so one of the two branches is always decoded.
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case (byte)0:
                this.Optionalfdd = new Tagfdd ();
                this.Optionalfdd.Decode (frame, cursor, context);
                break;
                case (byte)1:
                this.OptionaltddcommonTimeslotInfo = new IeCommonTimeslotInfo ();
                this.OptionaltddcommonTimeslotInfo.Decode (frame, cursor, context);
                break;
            }
        }
    }
}
