/*
 * Decodes an extension holding a single optional element. A one-flag presence bitmap is read
 * first, and its flag 0 decides whether an IeDummyIE follows on the cursor.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core.Utilities;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable(),
    GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATHandoverInfo_v790ext_IEs
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
        /// Stays null when flag 0 is not valid and enabled, so callers must check for null.
        /// </summary>
        public IeDummyIE OptionalsupportForEDPCCHPowerBoosting { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
            // The bitmap must be decoded before this test because its bits come before the
            // optional element in the stream.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var _supportForEDPCCHPowerBoosting = new IeDummyIE();
                _supportForEDPCCHPowerBoosting.Decode(frame, cursor, context);
                OptionalsupportForEDPCCHPowerBoosting = _supportForEDPCCHPowerBoosting;
            }
        }
    }
}
