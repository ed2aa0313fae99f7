namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// This class (<b>IeMeasObjectEUTRA_v9e0</b>) houses the decoding of the sequence ('MeasObjectEUTRA-v9e0').
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasObjectEUTRA_v9e0
    {
        /// <summary>
        /// m_carrierFreq_v9e0 (carrierFreq-v9e0).
        /// </summary>
        private IeARFCN_ValueEUTRA_v9e0 m_carrierFreq_v9e0;

        /// <summary>
        /// Gets the carrierFreq_v9e0 (carrierFreq-v9e0).
        /// </summary>
        public IeARFCN_ValueEUTRA_v9e0 carrierFreq_v9e0
        {
            get
            {
                return this.m_carrierFreq_v9e0;
            }

            internal set
            {
                this.m_carrierFreq_v9e0 = value;
            }
        }

        /// <summary>
        /// The decoded code of the Sequence.
        /// </summary>
        /// <param name="frame">The Frame instance that contains the data to be decoded.</param>
        /// <param name="cursor">The current position into the frame.Data structure.</param>
        /// <param name="context">The DecoderContext instance to use when evaluating this frame.</param>
        public void Decode(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            IeARFCN_ValueEUTRA_v9e0 Tmpv9e0 = new IeARFCN_ValueEUTRA_v9e0();
            Tmpv9e0.Decode( frame, cursor, context );
            this.carrierFreq_v9e0 = Tmpv9e0;
        }
    }
}
