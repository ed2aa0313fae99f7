/*
 * Splits the bits left in the frame into an optional TMSI zone and a code address. When more than
 * 32 bits remain, everything before the final 32 becomes the zone and the final 32 become the code
 * address. Otherwise the whole remainder is the code address and no zone is set. The zone has to
 * be decoded first because each length is computed from the cursor's bits left at the moment of
 * its read.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCdmaLayer2Address_TMSI
    {
        private IeCdmaLayer2Address_TMSI.TagZONE m_optionalZONE;
        private NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField m_tMSI_CODE_ADDR;
        public IeCdmaLayer2Address_TMSI.TagZONE OptionalZONE
        {
            get
            {
                return this.m_optionalZONE;
            }
            internal set
            {
                this.m_optionalZONE = value;
            }
        }
        public NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField TMSI_CODE_ADDR
        {
            get
            {
                return this.m_tMSI_CODE_ADDR;
            }
            internal set
            {
                this.m_tMSI_CODE_ADDR = value;
            }
        }
        /// <summary>
        /// Example: with 56 bits left, the zone takes 56 - 32 = 24 bits and the code address then
        /// takes the last 32; with 20 bits left, OptionalZONE stays null and the code address takes
        /// all 20.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (cursor.BitsLeft > 32)
            {
                IeCdmaLayer2Address_TMSI.TagZONE tagZONE = new IeCdmaLayer2Address_TMSI.TagZONE();
                tagZONE.Decode(frame, cursor, context);
                this.OptionalZONE = tagZONE;
            }
            NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField iIeVariableBitField = new NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField();
            // The length is every bit left, so this element consumes the rest of the frame from
            // the cursor onward.
            iIeVariableBitField.Decode(frame, cursor, context, (uint)cursor.BitsLeft);
            this.TMSI_CODE_ADDR = iIeVariableBitField;
        }
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagZONE
        {
            private NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField m_tMSI_ZONE;
            public NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField TMSI_ZONE
            {
                get
                {
                    return this.m_tMSI_ZONE;
                }
                internal set
                {
                    this.m_tMSI_ZONE = value;
                }
            }
            /// <summary>
            /// Precondition: more than 32 bits must remain, as the outer Decode checks. With 32 or
            /// fewer, the computed length would be zero, or a negative number that the uint cast
            /// turns into a huge count.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField iIeVariableBitField = new NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField();
                iIeVariableBitField.Decode(frame, cursor, context, (uint)(cursor.BitsLeft - 32));
                this.TMSI_ZONE = iIeVariableBitField;
            }
        }
    }
}
