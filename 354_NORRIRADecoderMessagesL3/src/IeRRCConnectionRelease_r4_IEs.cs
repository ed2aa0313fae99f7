/*
 * Decodes connection release fields, starting with a two-flag presence bitmap. Flag 0 gates an
 * IeN_308, a 3-bit ReleaseCause is always read next, and flag 1 gates an IeRplmn_Information_r4
 * last. Because the mandatory cause sits between the two optional elements, the steps must keep
 * this order.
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
    public class IeRRCConnectionRelease_r4_IEs
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
        /// Null unless flag 0 was set.
        /// </summary>
        public IeN_308 Optionaln_308 { get; internal set; }
        public ReleaseCause releaseCause { get; internal set; }
        public IeRplmn_Information_r4 Optionalrplmn_information { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var _n_308 = new IeN_308();
                _n_308.Decode(frame, cursor, context);
                Optionaln_308 = _n_308;
            }
            // Read regardless of the flags; three bits give a raw 0 to 7 cast to the enum.
            var _releaseCause = (ReleaseCause)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            releaseCause = _releaseCause;
            // Flag 1 is checked only after the cause has been consumed.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var _rplmn_information = new IeRplmn_Information_r4();
                _rplmn_information.Decode(frame, cursor, context);
                Optionalrplmn_information = _rplmn_information;
            }
        }
    }
}
