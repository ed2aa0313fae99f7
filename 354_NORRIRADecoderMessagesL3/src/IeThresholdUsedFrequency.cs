namespace NORRIRA.Decoder.Messages.L3 {
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Ie: thresholdUsedFrequency
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeThresholdUsedFrequency
    {
        /// <summary>
        /// ThresholdUsedFrequency
        /// </summary>
        public short ThresholdUsedFrequency
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decoder for npdu
        /// </summary>
        /// <param name="frame">Frame to be decoded</param>
        /// <param name="cursor">Current position in the frame</param>
        /// <param name="context">Holder of global parameters</param>
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {

            this.ThresholdUsedFrequency = ((short)(((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9))) - 115));
        }
    }
}
