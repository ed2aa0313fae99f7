/*
 * Decodes 4x4 MIMO parameters for a secondary FDD cell as a two-way choice selected by one bit.
 * Value 0 means continue, which carries no data; value 1 means a new configuration. A new
 * configuration has its own three-flag presence bitmap that gates an optional N/M ratio, an
 * optional pilot configuration and an optional 64-bit precoding weight set restriction, decoded in
 * that order. Each nested type decodes its part from the shared cursor, and the outer Decode only
 * dispatches on the selector.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
using System.Security;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
    public class IeSecondaryCell4x4MIMOparametersFDD
    {
        /// <summary>
        /// Marker for the continue branch. Its Decode consumes no bits.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagcontinue_
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnewConfiguration
        {
            /// <summary>
            /// Holds the 64-bit restriction bit string expanded to one byte per bit, each 0 or 1,
            /// in the order the bits were read.
            /// </summary>
            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagprecodingWeightSetRestriction
            {
                ReadOnlyCollection<byte> m__BitStringArray_precodingWeightSetRestriction;
                public ReadOnlyCollection<byte> _BitStringArray_precodingWeightSetRestriction {
                    // Falls back to a cached empty collection when Decode has not run, so readers
                    // never see null.
                    get { return m__BitStringArray_precodingWeightSetRestriction ?? (m__BitStringArray_precodingWeightSetRestriction = new ReadOnlyCollection<byte>(new List<byte>())); }
                    internal set { m__BitStringArray_precodingWeightSetRestriction = value; }
                }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // The bit string has a fixed length of 64 with no length prefix, so exactly 64
                // single-bit reads are made. The list capacity matches that count.
                var _BitStringArray_precodingWeightSetRestriction_ = new List<byte>(64);
                for (var _BitStringArray_precodingWeightSetRestriction_counter = 0; _BitStringArray_precodingWeightSetRestriction_counter < 64; ++_BitStringArray_precodingWeightSetRestriction_counter) {
                    _BitStringArray_precodingWeightSetRestriction_.Add((byte)frame.Data.ToUInt32BigEndian(cursor, 1));
                }
                _BitStringArray_precodingWeightSetRestriction = new ReadOnlyCollection<byte>(_BitStringArray_precodingWeightSetRestriction_);
            }
            }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsnewConfiguration { get; internal set; }
            public MIMO_N_M_Ratio? OptionalmimoN_M_Ratio { get; internal set; }
            public IeMIMO4x4_PilotConfiguration OptionalmimoPilotConfiguration { get; internal set; }
            public TagprecodingWeightSetRestriction OptionalprecodingWeightSetRestriction { get; internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var BitmapOfOptionalFlagsnewConfiguration_ = new IeAsn1OptionalBitmap();
                // This bitmap belongs only to the new-configuration branch and covers its three
                // optional fields. Flags 0, 1 and 2 gate the ratio, the pilot configuration and
                // the restriction, respectively.
                BitmapOfOptionalFlagsnewConfiguration_.Decode(frame, cursor, context, 3); //3 fields
                BitmapOfOptionalFlagsnewConfiguration = BitmapOfOptionalFlagsnewConfiguration_;
                if (BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(0)) //optional field mask verified
                {
                    // A 4-bit raw value is cast to the enum. OptionalmimoN_M_Ratio stays null when
                    // flag 0 is clear, which is why the property is nullable.
                    var OptionalValue_mimoN_M_Ratio_ = (MIMO_N_M_Ratio)frame.Data.ToUInt32BigEndian(cursor, 4);
                    OptionalmimoN_M_Ratio = OptionalValue_mimoN_M_Ratio_; //4 bits
                }
                if (BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(1)) //optional field mask verified
                {
                    var OptionalValue_mimoPilotConfiguration_ = new IeMIMO4x4_PilotConfiguration();
                    OptionalValue_mimoPilotConfiguration_.Decode(frame, cursor, context);
                    OptionalmimoPilotConfiguration = OptionalValue_mimoPilotConfiguration_;
                }
                // The 64 restriction bits are read only when flag 2 is set. Otherwise nothing is
                // read for them and the property remains null.
                if (BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(2)) //optional field mask verified
                {
                    var OptionalValue_precodingWeightSetRestriction_ = new TagprecodingWeightSetRestriction();
                    OptionalValue_precodingWeightSetRestriction_.Decode(frame, cursor, context);
                    OptionalprecodingWeightSetRestriction = OptionalValue_precodingWeightSetRestriction_;
                }
            }
        }
        /// <summary>
        /// Raw 1-bit selector. Both possible values have a case, so after Decode exactly one of
        /// Optionalcontinue_ and OptionalnewConfiguration is set.
        /// </summary>
        public byte _choice_2 { get; internal set; }
        public IeSecondaryCell4x4MIMOparametersFDD.Tagcontinue_ Optionalcontinue_ { get; internal set; }
        public IeSecondaryCell4x4MIMOparametersFDD.TagnewConfiguration OptionalnewConfiguration { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); //1 bits
            switch (_choice_2) {
                case 0:
                {
                    var OptionalValue_continue__ = new IeSecondaryCell4x4MIMOparametersFDD.Tagcontinue_();
                    OptionalValue_continue__.Decode(frame, cursor, context);
                    Optionalcontinue_ = OptionalValue_continue__;
                    break;
                }
                case 1:
                {
                    var OptionalValue_newConfiguration_ = new IeSecondaryCell4x4MIMOparametersFDD.TagnewConfiguration();
                    OptionalValue_newConfiguration_.Decode(frame, cursor, context);
                    OptionalnewConfiguration = OptionalValue_newConfiguration_;
                    break;
                }
            }
        }
    }
}
