/*
 * Decodes an uplink E-DCH information extension as a choice between FDD and TDD branches. A
 * one-bit selector is read first and picks which nested type decodes next. The FDD branch reads no
 * further bits, while the TDD branch reads its own one-flag bitmap and an optional non-scheduled
 * transmission grant element.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_EDCH_Information_ext
    {
        /// <summary>
        /// Selector: 0 fills Optionalfdd and 1 fills Optionaltdd, and the other property stays
        /// null.
        /// </summary>
        public byte _choice_2 { get; internal set; }

        public Tagfdd Optionalfdd { get; internal set; }

        public Tagtdd Optionaltdd { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case 0:
                {
                    Tagfdd fdd = new Tagfdd();
                    fdd.Decode(frame, cursor, context);
                    this.Optionalfdd = fdd;
                    return;
                }
                case 1:
                {
                    Tagtdd tagtdd = new Tagtdd();
                    tagtdd.Decode(frame, cursor, context);
                    this.Optionaltdd = tagtdd;
                    return;
                }
            }
        }

        /// <summary>
        /// Empty Decode: the FDD branch carries no fields, so selecting it consumes only the
        /// selector bit and yields an instance with no data.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        /// <summary>
        /// TDD branch: a single presence flag whose bit 0 governs
        /// Optionalnon_ScheduledTransGrantInfo; when the flag is clear the property stays null.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }

            public IeNon_ScheduledTransGrantInfoTDD_ext Optionalnon_ScheduledTransGrantInfo { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap map = new IeAsn1OptionalBitmap();
                map.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd = map;
                if (this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                {
                    IeNon_ScheduledTransGrantInfoTDD_ext grantInfo = new IeNon_ScheduledTransGrantInfoTDD_ext();
                    grantInfo.Decode(frame, cursor, context);
                    this.Optionalnon_ScheduledTransGrantInfo = grantInfo;
                }
            }
        }
    }
}
