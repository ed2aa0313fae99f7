/*
 * Decodes a GANSS almanac: a one-flag presence bitmap, a mandatory 8-bit week number and optional
 * Keplerian almanac parameters. The bitmap is read before the week number because it comes first
 * in the encoding, even though it gates only the last field.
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
    public class IeUE_Positioning_GANSS_Almanac
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte ganss_wk_number { get; internal set; }
        public IeALM_keplerianParameters Optionalalm_keplerianParameters { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags_ = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_.Decode(frame, cursor, context, 1); //1 fields
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_;
            // A full-byte read, so ganss_wk_number ranges from 0 to 255.
            ganss_wk_number = frame.Data.ToByteBigEndian(cursor); //8 bits
            // When flag 0 is clear, no parameter bits are read and Optionalalm_keplerianParameters
            // stays null.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) //optional field mask verified
            {
                var OptionalValue_alm_keplerianParameters_ = new IeALM_keplerianParameters();
                OptionalValue_alm_keplerianParameters_.Decode(frame, cursor, context);
                Optionalalm_keplerianParameters = OptionalValue_alm_keplerianParameters_;
            }
        }
    }
}
