/*
 * Decodes a two-way choice in which a 1-bit selector picks either an FDD branch or a TDD branch.
 * The FDD branch's nested type reads four fields in a fixed order, and the TDD branch reads no
 * bits. Only the property for the chosen branch is assigned and the other stays null, so callers
 * should check _choice_2 or test for null. Within Tagfdd, the field order matches the bit order in
 * the frame, so each sub-decoder must run in sequence on the shared cursor.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE Measurement_Feedback_Info
    /// </summary>
    [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurement_Feedback_Info
    {
        /// <summary>
        /// The selector is read from one bit, so it is 0 (fdd) or 1 (tdd); the switch needs no
        /// other case.
        /// </summary>
        public byte _choice_2 { get; internal set; }
        public Tagfdd Optionalfdd { get; internal set; }
        public Tagtdd Optionaltdd { get; internal set; }
        /// <summary>
        /// Decodes a IeMeasurement_Feedback_Info
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            switch(_choice_2) {
                case 0:
                    var vartmp_Optionalfdd_ = new Tagfdd();
                    vartmp_Optionalfdd_.Decode(frame, cursor, context);
                    this.Optionalfdd = vartmp_Optionalfdd_;
                    break;
                case 1:
                    // The tdd branch carries no content, so choosing it consumes only the selector
                    // bit.
                    var vartmp_Optionaltdd_ = new Tagtdd();
                    vartmp_Optionaltdd_.Decode(frame, cursor, context);
                    this.Optionaltdd = vartmp_Optionaltdd_;
                    break;
            }
        }
        /// <summary>
        /// Class Tagfdd
        /// </summary>
        [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public IeMeasurementPowerOffset measurementPowerOffset { get; internal set; }
            public Feedback_cycle feedback_cycle { get; internal set; }
            public IeCQI_RepetitionFactor cqi_RepetitionFactor { get; internal set; }
            public IeDeltaCQI deltaCQI { get; internal set; }
            /// <summary>
            /// Decodes a Tagfdd
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    // The power offset is decoded first; the reads that follow rely on the cursor
                    // having already moved past it.
                    var vartmp_measurementPowerOffset = new IeMeasurementPowerOffset();
                    vartmp_measurementPowerOffset.Decode(frame, cursor, context);
                    this.measurementPowerOffset = vartmp_measurementPowerOffset;
                }
                {
                    // The feedback cycle is a 4-bit value cast to the enum, which gives an
                    // underlying value from 0 to 15 with no range check.
                    this.feedback_cycle = (Feedback_cycle)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                }
                {
                    var vartmp_cqi_RepetitionFactor = new IeCQI_RepetitionFactor();
                    vartmp_cqi_RepetitionFactor.Decode(frame, cursor, context);
                    this.cqi_RepetitionFactor = vartmp_cqi_RepetitionFactor;
                }
                {
                    var vartmp_deltaCQI = new IeDeltaCQI();
                    vartmp_deltaCQI.Decode(frame, cursor, context);
                    this.deltaCQI = vartmp_deltaCQI;
                }
            }
        }
        /// <summary>
        /// Class Tagtdd
        /// </summary>
        [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            /// <summary>
            /// Decodes a Tagtdd
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
