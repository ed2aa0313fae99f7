/*
 * Decodes a two-way choice for secondary-cell MIMO settings. A 1-bit index selects either a
 * continue marker or a new configuration, and only the selected branch is decoded and stored. The
 * new configuration carries its own three-flag presence bitmap, which gates a ratio enum, a pilot
 * configuration record and a further nested record, read in that order. The branch not chosen
 * leaves its property null.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    /// 0..1 IEs begin here.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSecondaryCellMIMOparametersFDD_r10
    {
        /// <summary>
        /// Holds the raw 1-bit index: 0 for the continue branch, 1 for a new configuration.
        /// </summary>
        public byte _choice_2 { get; internal set; }
        public Tagcontinue_ Optionalcontinue_ { get; internal set; }
        public TagnewConfiguration OptionalnewConfiguration { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            switch (_choice_2)
            {
                case (byte)0:
                {
                    // The continue branch carries no fields, but the object is still created so
                    // that a non-null Optionalcontinue_ shows which branch was sent.
                    Tagcontinue_ IeSecondaryCellMIMOparametersFDD_r10_continue_ = new Tagcontinue_();
                    IeSecondaryCellMIMOparametersFDD_r10_continue_.Decode(frame, cursor, context);
                    Optionalcontinue_ = IeSecondaryCellMIMOparametersFDD_r10_continue_;
                    break;
                }
                case (byte)1:
                {
                    TagnewConfiguration IeSecondaryCellMIMOparametersFDD_r10_newConfiguration = new TagnewConfiguration();
                    IeSecondaryCellMIMOparametersFDD_r10_newConfiguration.Decode(frame, cursor, context);
                    OptionalnewConfiguration = IeSecondaryCellMIMOparametersFDD_r10_newConfiguration;
                    break;
                }
                default: return;
            }
        }
        
        /// <summary>
        /// Sequence: ie-tag=""
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagcontinue_
        {
            /// <summary>
            /// Reads nothing from the frame, so choosing this branch consumes only the 1-bit index.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        
        /// <summary>
        /// Sequence: ie-tag=""
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnewConfiguration
        {
            /// <summary>
            /// Presence flags for the three optional parts below; they are decoded first because
            /// flags 0, 1 and 2 gate those parts in that order.
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsnewConfiguration { get; internal set; }
            /// <summary>
            /// Nullable, so an absent ratio reads as null rather than as the enum's zero value.
            /// </summary>
            public MIMO_N_M_Ratio? OptionalmimoN_M_Ratio { get; internal set; }
            public IeMIMO_PilotConfiguration_r9 OptionalmimoPilotConfiguration { get; internal set; }
            public IeDummyIE OptionalprecodingWeightSetRestriction { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap lnewConfigurationBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                lnewConfigurationBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
                BitmapOfOptionalFlagsnewConfiguration = lnewConfigurationBitmapOfOptionalFlags;
                #region Decoding Optional IE: mimo_N_M_Ratio
                if (BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(0))
                {
                    // Four bits, raw 0 to 15, cast to the enum without a range check.
                    int lmimo_N_M_Ratio = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                    OptionalmimoN_M_Ratio = (MIMO_N_M_Ratio)lmimo_N_M_Ratio;
                }
                #endregion
                #region Decoding Optional IE: mimoPilotConfiguration
                if (BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(1))
                {
                    IeMIMO_PilotConfiguration_r9 lmimoPilotConfiguration = new IeMIMO_PilotConfiguration_r9();
                    lmimoPilotConfiguration.Decode(frame, cursor, context);
                    OptionalmimoPilotConfiguration = lmimoPilotConfiguration;
                }
                #endregion
                #region Decoding Optional IE: precodingWeightSetRestriction
                // Flag 2 is tested last because this record's bits, when present, follow the ratio
                // and the pilot configuration on the wire.
                if (BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(2))
                {
                    IeDummyIE lprecodingWeightSetRestriction = new IeDummyIE();
                    lprecodingWeightSetRestriction.Decode(frame, cursor, context);
                    OptionalprecodingWeightSetRestriction = lprecodingWeightSetRestriction;
                }
                #endregion
            }
        }
    }
}
