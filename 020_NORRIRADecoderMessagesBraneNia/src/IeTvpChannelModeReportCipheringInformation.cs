/*
 * Decodes a ciphering information element whose content depends on its length. The length element
 * is read first and turned into a bit limit on the cursor. Inside that limit, room for a full byte
 * selects the cipher-mode branch; otherwise a dummy element is decoded. Each call assigns only one
 * of the two optional properties.
 */
using System;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpChannelModeReportCipheringInformation
    {
        private IeTvpLength1_3 _ieiLength;
        private TagCiperingUsed _optionalCiperingUsed;
        private IeDummyIE _optionalNoCipheringUsed;

        public IeTvpLength1_3 IeiLength { get { return _ieiLength; } internal set { _ieiLength = value; } }
        public TagCiperingUsed OptionalCiperingUsed { get { return _optionalCiperingUsed; } internal set { _optionalCiperingUsed = value; } }
        public IeDummyIE OptionalNoCipheringUsed { get { return _optionalNoCipheringUsed; } internal set { _optionalNoCipheringUsed = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = new IeTvpLength1_3();
            IeiLength.Decode(frame, cursor, context);
            // The length counts bytes, so it is multiplied by 8 for the bit limit; a length of 1
            // gives an 8-bit limit.
            cursor.PushBitLimit(IeiLength.Length * 8);
            try
            {
                // More than 7 bits means at least one whole byte. With an 8-bit limit this branch
                // runs, and with a limit of 0 the dummy branch runs instead.
                if (cursor.BitsLeft > 7)
                {
                    OptionalCiperingUsed = new TagCiperingUsed();
                    OptionalCiperingUsed.Decode(frame, cursor, context);
                }
                else
                {
                    OptionalNoCipheringUsed = new IeDummyIE();
                    OptionalNoCipheringUsed.Decode(frame, cursor, context);
                }
            }
            finally
            {
                // Popping in finally restores the enclosing limit even when a nested decode
                // throws.
                cursor.PopBitLimit();
            }
        }

        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCiperingUsed
        {
            private byte _cipherMode;

            public byte CipherMode { get { return _cipherMode; } internal set { _cipherMode = value; } }

            /// <summary>
            /// Reads the single cipher-mode byte that the outer branch found room for.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                CipherMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
