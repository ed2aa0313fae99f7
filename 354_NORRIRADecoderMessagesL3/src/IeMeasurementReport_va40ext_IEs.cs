/*
 * Decodes an extension group in which every member is optional. A three-flag presence bitmap is
 * read first, and then each member whose flag is set is decoded in flag order from the shared
 * cursor. Members whose flag is clear are skipped without reading and stay null.
 */
using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementReport_va40ext_IEs
    {
        //-------------------------------------------------------------------------------------------
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeEventResults_va40ext OptionaleventResults { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeDummyIE OptionalloggedMeasAvailable { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeDummyIE OptionalloggedANRResultsAvailable { get; internal set; }

        //-------------------------------------------------------------------------------------------

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // Flags 0, 1 and 2 govern, in order, the event results and the two IeDummyIE members.
            // Moving a block would pair a member with the wrong flag and the wrong bits.
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeEventResults_va40ext _OptionaleventResults = new IeEventResults_va40ext();
                _OptionaleventResults.Decode(frame, cursor, context);
                OptionaleventResults = _OptionaleventResults;
            }
            // Both IeDummyIE members are created and decoded only when their flag is set. A null
            // property therefore means the member was absent in the stream.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDummyIE _OptionalloggedMeasAvailable = new IeDummyIE();
                _OptionalloggedMeasAvailable.Decode(frame, cursor, context);
                OptionalloggedMeasAvailable = _OptionalloggedMeasAvailable;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeDummyIE _OptionalloggedANRResultsAvailable = new IeDummyIE();
                _OptionalloggedANRResultsAvailable.Decode(frame, cursor, context);
                OptionalloggedANRResultsAvailable = _OptionalloggedANRResultsAvailable;
            }
        }
    }
}
