/*
 * Decodes a release-10 GANSS almanac, which adds a completeness bit and five more almanac model
 * sets to the plain almanac fields. A seven-flag presence bitmap is decoded first, then the
 * mandatory 8-bit week number, then each optional field in flag order 0 to 6. Each optional field
 * is read only when its flag is set. Any combination of the optional parts may be present, and
 * absent ones stay null.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
using System.Security;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Windows.Input;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GANSS_Almanac_r10
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte ganss_wk_number { get; internal set; }
        /// <summary>
        /// Nullable so that an absent bit can be told apart from an encoded 0.
        /// </summary>
        public byte? Optionalcomplete_Almanac_Provided { get; internal set; }
        public IeALM_keplerianParameters Optionalalm_keplerianParameters { get; internal set; }
        public IeALM_NAVKeplerianSet Optionalalm_keplerianNAVAlmanac { get; internal set; }
        public IeALM_ReducedKeplerianSet Optionalalm_keplerianReducedAlmanac { get; internal set; }
        public IeALM_MidiAlmanacSet Optionalalm_keplerianMidiAlmanac { get; internal set; }
        public IeALM_GlonassAlmanacSet Optionalalm_keplerianGLONASS { get; internal set; }
        public IeALM_ECEFsbasAlmanacSet Optionalalm_ecefSBASAlmanac { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags_ = new IeAsn1OptionalBitmap();
            // The 7 is the number of optional fields the bitmap covers, one per Optional property
            // below, in the same order.
            BitmapOfOptionalFlags_.Decode(frame, cursor, context, 7); //7 fields
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_;
            // Mandatory and unconditional. It sits between the bitmap and the optional fields, so
            // moving this read would shift every optional field after it.
            ganss_wk_number = frame.Data.ToByteBigEndian(cursor); //8 bits
            // Flag 0 gates a single bit, stored as 0 or 1 in a byte.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) //optional field mask verified
            {
                var OptionalValue_complete_Almanac_Provided_ = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                Optionalcomplete_Almanac_Provided = OptionalValue_complete_Almanac_Provided_; //1 bits
            }
            // Flags 1 to 6 each gate one nested set. Each nested Decode reads from the same
            // cursor, so the checks must stay in ascending flag order to follow the encoding.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) //optional field mask verified
            {
                var OptionalValue_alm_keplerianParameters_ = new IeALM_keplerianParameters();
                OptionalValue_alm_keplerianParameters_.Decode(frame, cursor, context);
                Optionalalm_keplerianParameters = OptionalValue_alm_keplerianParameters_;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) //optional field mask verified
            {
                var OptionalValue_alm_keplerianNAVAlmanac_ = new IeALM_NAVKeplerianSet();
                OptionalValue_alm_keplerianNAVAlmanac_.Decode(frame, cursor, context);
                Optionalalm_keplerianNAVAlmanac = OptionalValue_alm_keplerianNAVAlmanac_;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) //optional field mask verified
            {
                var OptionalValue_alm_keplerianReducedAlmanac_ = new IeALM_ReducedKeplerianSet();
                OptionalValue_alm_keplerianReducedAlmanac_.Decode(frame, cursor, context);
                Optionalalm_keplerianReducedAlmanac = OptionalValue_alm_keplerianReducedAlmanac_;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) //optional field mask verified
            {
                var OptionalValue_alm_keplerianMidiAlmanac_ = new IeALM_MidiAlmanacSet();
                OptionalValue_alm_keplerianMidiAlmanac_.Decode(frame, cursor, context);
                Optionalalm_keplerianMidiAlmanac = OptionalValue_alm_keplerianMidiAlmanac_;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) //optional field mask verified
            {
                var OptionalValue_alm_keplerianGLONASS_ = new IeALM_GlonassAlmanacSet();
                OptionalValue_alm_keplerianGLONASS_.Decode(frame, cursor, context);
                Optionalalm_keplerianGLONASS = OptionalValue_alm_keplerianGLONASS_;
            }
            // Flag 6 is the last one the bitmap covers; nothing is read after the SBAS set.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6)) //optional field mask verified
            {
                var OptionalValue_alm_ecefSBASAlmanac_ = new IeALM_ECEFsbasAlmanacSet();
                OptionalValue_alm_ecefSBASAlmanac_.Decode(frame, cursor, context);
                Optionalalm_ecefSBASAlmanac = OptionalValue_alm_ecefSBASAlmanac_;
            }
        }
    }
}
