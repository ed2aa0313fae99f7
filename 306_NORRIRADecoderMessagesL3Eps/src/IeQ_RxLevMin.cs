namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// This class (<b>IeQ_RxLevMin</b>) houses the decoding of the IE ('Q-RxLevMin').
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_RxLevMin
    {
        /// <summary>
        /// m_Q_RxLevMin (Q-RxLevMin, Range: -70..-22).
        /// </summary>
        private sbyte m_Q_RxLevMin;

        /// <summary>
        /// Gets the Q_RxLevMin (Q-RxLevMin, Range: -70..-22).
        /// </summary>
        public sbyte Q_RxLevMin
        {
            get
            {
                return this.m_Q_RxLevMin;
            }

            internal set
            {
                this.m_Q_RxLevMin = value;
            }
        }

        /// <summary>
        /// The decoded code of the IE.
        /// </summary>
        /// <param name="frame">The Frame instance that contains the data to be decoded.</param>
        /// <param name="cursor">The current position into the frame.Data structure.</param>
        /// <param name="context">The DecoderContext instance to use when evaluating this frame.</param>
        public void Decode(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            this.Q_RxLevMin = (sbyte)(((sbyte)((DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 6 ) - 70))));
        }
    }
}
