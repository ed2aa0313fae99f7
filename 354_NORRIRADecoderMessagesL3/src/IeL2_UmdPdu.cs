using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// The first byte in the RLC PDU includes sequence number and E filed, note length indicator is an option IE, include or not is depend on E filed.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeL2_UmdPdu
    {
        public byte SequenceNumber { get; internal set; }
        public byte E { get; internal set; }
        /// <summary>
        /// In the current L2 uplink messge, this IE is always null. But we don't know this IE in DL.
        /// </summary>
        public IeL2_RLC_LengthIndicatorArray OptionallengthIndicatorArray { get; internal set; }

        /// <summary>
        /// Decode element from frame.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte LiType)
        {
            SequenceNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            E = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (E == 1 && LiType != 0)
            {
                IeL2_RLC_LengthIndicatorArray newOptionallengthIndicatorArray = new IeL2_RLC_LengthIndicatorArray();
                newOptionallengthIndicatorArray.Decode(frame, cursor, context, LiType);
                OptionallengthIndicatorArray = newOptionallengthIndicatorArray;
            }
        }
    }
}
