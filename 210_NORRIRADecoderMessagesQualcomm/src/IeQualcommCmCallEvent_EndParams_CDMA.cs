namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    /// <summary>
    /// Structure containing the CM Call End Parameters for CDMA.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommCmCallEvent_EndParams_CDMA
    {
        /// <summary>
        /// Gets the END_REASON_included.
        /// </summary>
        /// <value>The END_REASON_included.</value>
        public byte EndReasonIncluded
        {
            get
            {
                return endReasonIncluded;
            }

            internal set
            {
                endReasonIncluded = value;
            }
        }

        /// <summary>
        /// Gets the END_REASON.
        /// </summary>
        /// <value>The END_REASON.</value>
        public TagEND_REASON OptionalEND_REASON
        {
            get
            {
                return optionalEndReason;
            }

            internal set
            {
                optionalEndReason = value;
            }
        }

        /// <summary>
        /// The END_REASON_included flag.
        /// </summary>
        private byte endReasonIncluded;

        /// <summary>
        /// END_REASON
        /// </summary>
        private TagEND_REASON optionalEndReason;

        /// <summary>
        /// Decodes the specified data.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.EndReasonIncluded = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (this.EndReasonIncluded != 0)
            {
                var endReason = new IeQualcommCmCallEvent_EndParams_CDMA.TagEND_REASON();
                endReason.Decode(frame, cursor, context);
                this.OptionalEND_REASON = endReason;
            }
        }

        /// <summary>
        /// Structure containing the END_REASON.
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagEND_REASON
        {
            /// <summary>
            /// Gets the END_REASON.
            /// </summary>
            /// <value>The END_REASON.</value>
            public byte EndReason
            {
                get
                {
                    return endReason;
                }

                internal set
                {
                    endReason = value;
                }
            }

            /// <summary>
            /// The END_REASON.
            /// </summary>
            private byte endReason;

            /// <summary>
            /// Decodes the specified data.
            /// </summary>
            /// <param name="frame">The frame.</param>
            /// <param name="cursor">The cursor.</param>
            /// <param name="context">The decoder context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.EndReason = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
