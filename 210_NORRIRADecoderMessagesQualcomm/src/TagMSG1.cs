using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    public partial class IeQualcommLteMacLogSubpacket_MacRachAttempt
    {
        /// <summary>
        /// Optional Qualcomm Tag MSG1
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagMSG1
        {
            private byte _rachMsg1PreambleIndex;
            private byte _rachMsg1PreambleIndexMask;
            private short _rachMsg1PreamblePowerOffset;

            /// <summary>
            /// RACH Message 1 Preamble Index
            /// </summary>
            public byte RachMsg1PreambleIndex
            {
                get
                {
                    return _rachMsg1PreambleIndex;
                }
                internal set
                {
                    _rachMsg1PreambleIndex = value;
                }
            }

            /// <summary>
            /// RACH Message 1 Preamble Index Mask
            /// </summary>
            public byte RachMsg1PreambleIndexMask
            {
                get
                {
                    return _rachMsg1PreambleIndexMask;
                }
                internal set
                {
                    _rachMsg1PreambleIndexMask = value;
                }
            }

            /// <summary>
            /// RACH Message 1 Preamble Power Offset
            /// </summary>
            public short RachMsg1PreamblePowerOffset
            {
                get
                {
                    return _rachMsg1PreamblePowerOffset;
                }
                internal set
                {
                    _rachMsg1PreamblePowerOffset = value;
                }
            }

            /// <summary>
            /// Decode this IE
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                RachMsg1PreambleIndex = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (RachMsg1PreambleIndex > 63)
                {
                    context.AddRangeFaultWarning("RACH Message 1 Preamble Index", RachMsg1PreambleIndex, "Into Data Record", (int)cursor.BitPosition - 8, (int)cursor.BitPosition - 1);
                }

                RachMsg1PreambleIndexMask = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                RachMsg1PreamblePowerOffset = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
        }
    }
}
