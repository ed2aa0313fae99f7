using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    /// <summary>
    /// Quavilor Rb RLC Info.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeRbRlcInfo
    {
        LteRlcMode rlcMode;
        uint t1TimerValue;
        uint statusProhibitTimerValue;

        /// <summary>
        /// LTE RLC mode (uint32)
        /// </summary>
        public LteRlcMode RlcMode
        {
            get
            {
                return rlcMode;
            }
            internal set
            {
                rlcMode = value;
            }
        }

        /// <summary>
        /// T1 timer value (uint32)
        /// </summary>
        public uint T1TimerValue
        {
            get
            {
                return t1TimerValue;
            }
            internal set
            {
                t1TimerValue = value;
            }
        }

        /// <summary>
        /// Status prohibit timer value (uint32)
        /// </summary>
        public uint StatusProhibitTimerValue
        {
            get
            {
                return statusProhibitTimerValue;
            }
            internal set
            {
                statusProhibitTimerValue = value;
            }
        }
        /// <summary>
        /// Decodes this IE.
        /// </summary>
        /// <param name="frame"><see cref="DataFrame"></see> that contains data frame</param>
        /// <param name="cursor">Cursor to the current position of input data</param>
        /// <param name="context">Channel decoding context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.RlcMode = (LteRlcMode)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            this.T1TimerValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.StatusProhibitTimerValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
