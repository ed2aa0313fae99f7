/*
 * Decodes PDSCH information with two optional elements and a two-way branch. A two-flag presence
 * bitmap comes first; flag 0 gates an IeTFCS_IdentityPlain and flag 1 gates an
 * IeCommonTimeslotInfo, read in that order. A one-bit selector then picks the nested Tagtdd384 or
 * Tagtdd128 type, and each reads its own one-flag bitmap and optional timeslot codes element.
 * Every read advances the same cursor, so the order of the steps fixes where each field starts.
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
    public class IePDSCH_Info_r4
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
        /// Null unless flag 0 of the outer bitmap was set.
        /// </summary>
        public IeTFCS_IdentityPlain Optionaltfcs_ID { get; internal set; }
        /// <summary>
        /// Null unless flag 1 was set.
        /// </summary>
        public IeCommonTimeslotInfo OptionalcommonTimeslotInfo { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public Tagtdd384 Optionaltdd384 { get; internal set; }
        public Tagtdd128 Optionaltdd128 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
            // Flags are tested in index order because element 0 comes before element 1 in the
            // stream.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var _tfcs_ID = new IeTFCS_IdentityPlain();
                _tfcs_ID.Decode(frame, cursor, context);
                Optionaltfcs_ID = _tfcs_ID;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var _commonTimeslotInfo = new IeCommonTimeslotInfo();
                _commonTimeslotInfo.Decode(frame, cursor, context);
                OptionalcommonTimeslotInfo = _commonTimeslotInfo;
            }
            // The selector follows both optional elements, so it must be read only after them.
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // At most one of Optionaltdd384 and Optionaltdd128 is assigned; the other stays null.
            switch (_choice_2)
            {
                case 0:
                    var _tdd384 = new Tagtdd384();
                    _tdd384.Decode(frame, cursor, context);
                    Optionaltdd384 = _tdd384;
                    break;
                case 1:
                    var _tdd128 = new Tagtdd128();
                    _tdd128.Decode(frame, cursor, context);
                    Optionaltdd128 = _tdd128;
                    break;
            }
        }

        /// <summary>
        /// Holds the tdd384 branch: its own one-flag bitmap, then an IeDownlinkTimeslotsCodes when
        /// flag 0 is set.
        /// </summary>
        [Serializable(),
        GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd384
        {

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384 { get; internal set; }
            public IeDownlinkTimeslotsCodes Optionalpdsch_TimeslotsCodes { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var _BitmapOfOptionalFlagstdd384 = new IeAsn1OptionalBitmap();
                // This bitmap is separate from the outer one, and its flag 0 refers only to this
                // branch.
                _BitmapOfOptionalFlagstdd384.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagstdd384 = _BitmapOfOptionalFlagstdd384;
                if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0))
                {
                    var _pdsch_TimeslotsCodes = new IeDownlinkTimeslotsCodes();
                    _pdsch_TimeslotsCodes.Decode(frame, cursor, context);
                    Optionalpdsch_TimeslotsCodes = _pdsch_TimeslotsCodes;
                }
            }
        }

        /// <summary>
        /// Same layout as Tagtdd384, but the optional element is an
        /// IeDownlinkTimeslotsCodes_LCR_r4.
        /// </summary>
        [Serializable(),
        GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd128
        {

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }
            public IeDownlinkTimeslotsCodes_LCR_r4 Optionalpdsch_TimeslotsCodes { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var _BitmapOfOptionalFlagstdd128 = new IeAsn1OptionalBitmap();
                // Read fresh for this branch, independent of the outer bitmap.
                _BitmapOfOptionalFlagstdd128.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagstdd128 = _BitmapOfOptionalFlagstdd128;
                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                {
                    var _pdsch_TimeslotsCodes = new IeDownlinkTimeslotsCodes_LCR_r4();
                    _pdsch_TimeslotsCodes.Decode(frame, cursor, context);
                    Optionalpdsch_TimeslotsCodes = _pdsch_TimeslotsCodes;
                }
            }
        }
    }
}
