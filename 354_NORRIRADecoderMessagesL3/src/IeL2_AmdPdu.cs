using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// The first byte in the RLC PDU includes control later, note length indicator is an option IE except in RRC CONNECTION RE-ESTABLISHMENT COMPLETE, include or not is depend on HE filed.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeL2_AmdPdu
    {
        public IeL2_AmdPduHeader Header { get; internal set; }
        /// <summary>
        /// This IE doesn't exist in RRC CONNECTION RE-ESTABLISHMENT COMPLETE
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
            //decode header
            IeL2_AmdPduHeader newHeader = new IeL2_AmdPduHeader();
            newHeader.Decode(frame, cursor, context);
            Header = newHeader;
            //indicator is an option IE, chosen by the HE in header
            if ((Header.HE == 1) && (LiType != 0))
            {
                IeL2_RLC_LengthIndicatorArray newOptionallengthIndicatorArray = new IeL2_RLC_LengthIndicatorArray();
                newOptionallengthIndicatorArray.Decode(frame, cursor, context, LiType);
                OptionallengthIndicatorArray = newOptionallengthIndicatorArray;
            }
        }
    }
}
