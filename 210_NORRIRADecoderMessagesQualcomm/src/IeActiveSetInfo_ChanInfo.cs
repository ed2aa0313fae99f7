/*
 * Decodes a channel record whose second part is present only when its leading flag byte equals 1.
 * Decode reads ENABLE inside a 32-bit limit pushed on the cursor. When ENABLE == 1, it hands the
 * cursor to the nested TagENABLED, which reads a little-endian 16-bit CODE_CHAN and a QOF_MASK_ID
 * byte. The limit is popped in a finally block, keeping the cursor's pushes and pops paired for
 * the caller.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Internal;

    [Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeActiveSetInfo_ChanInfo
    {
        #region Fields

        private byte m_ENABLE;
        private TagENABLED m_optionalENABLED;

        #endregion Fields

        #region Classes

        /// <summary>
        /// Holds the fields that follow ENABLE; within this code it is created and decoded only by
        /// the outer Decode.
        /// </summary>
        [Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagENABLED
        {
            #region Fields

            private UInt16 m_CODE_CHAN;
            private byte m_QOF_MASK_ID;

            #endregion Fields

            #region Properties

            public UInt16 CODE_CHAN
            {
                get
                {
                    return this.m_CODE_CHAN;
                }
                internal set
                {
                    this.m_CODE_CHAN = value;
                }
            }

            public byte QOF_MASK_ID
            {
                get
                {
                    return this.m_QOF_MASK_ID;
                }
                internal set
                {
                    this.m_QOF_MASK_ID = value;
                }
            }

            #endregion Properties

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.CODE_CHAN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.QOF_MASK_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            public TagENABLED()
            {
            }

            #endregion Methods
        }

        #endregion Classes

        #region Properties

        public byte ENABLE
        {
            get
            {
                return this.m_ENABLE;
            }
            internal set
            {
                this.m_ENABLE = value;
            }
        }

        public TagENABLED OptionalENABLED
        {
            get
            {
                return this.m_optionalENABLED;
            }
            internal set
            {
                this.m_optionalENABLED = value;
            }
        }

        #endregion Properties

        #region Methods

        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // 32 bits covers exactly the largest layout: ENABLE (8) plus CODE_CHAN (16) plus
            // QOF_MASK_ID (8).
            cursor.PushBitLimit(32);
            try
            {
                ENABLE = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // Any ENABLE other than 1 (0, 2, and so on) reads nothing more and leaves
                // OptionalENABLED unchanged, which is null on a fresh instance, so callers must
                // check it for null.
                if (ENABLE == 1)
                {
                    TagENABLED cOptionalENABLED = new TagENABLED();
                    cOptionalENABLED.Decode(frame, cursor, context);
                    OptionalENABLED = cOptionalENABLED;
                }
            }
            finally
            {
                // Runs even if a read throws, so the 32-bit limit never carries over into the
                // caller's later reads.
                cursor.PopBitLimit();
            }
        }

        public IeActiveSetInfo_ChanInfo()
        {
        }

        #endregion Methods
    }
}
