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
    /// This class (<b>IeMeasParameters_v1020</b>) houses the decoding of the sequence ('MeasParameters-v1020-IEs').
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasParameters_v1020
    {
        /// <summary>
        /// m_bandCombinationListEUTRA_r10 (bandCombinationListEUTRA-r10).
        /// </summary>
        private IeBandCombinationListEUTRA_r10 m_bandCombinationListEUTRA_r10;

        /// <summary>
        /// Gets the bandCombinationListEUTRA_r10 (bandCombinationListEUTRA-r10).
        /// </summary>
        public IeBandCombinationListEUTRA_r10 bandCombinationListEUTRA_r10
        {
            get
            {
                return this.m_bandCombinationListEUTRA_r10;
            }

            internal set
            {
                this.m_bandCombinationListEUTRA_r10 = value;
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
            IeBandCombinationListEUTRA_r10 Tmpr10 = new IeBandCombinationListEUTRA_r10();
            Tmpr10.Decode( frame, cursor, context );
            this.bandCombinationListEUTRA_r10 = Tmpr10;
        }
    }
}
