/*
 * Decodes an FDD radio access capability entry. It reads a 1-flag bitmap, a 3-bit frequency band,
 * an optional RF capability block, and a measurement capability that is always present. The RF
 * block holds a 3-bit power class and a 2-bit Tx/Rx separation. Because the optional block sits
 * between the two mandatory fields, it must be read in that position or the measurement capability
 * would start at the wrong bit.
 */
using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabBandFDD 
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public RadioFrequencyBandFDD radioFrequencyBandFDD { get; internal set; }

        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagfddRF_Capability 
        {
            public UE_PowerClassExt ue_PowerClass { get; internal set; }

            public TxRxFrequencySeparation txRxFrequencySeparation { get; internal set; }

            public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Both raw values are cast straight to their enums without range checks. The power
                // class takes 3 bits and the separation takes the next 2.
                int enum_UE_PowerClassExt_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.ue_PowerClass = (global::NORRIRA.Decoder.Messages.L3.UE_PowerClassExt)enum_UE_PowerClassExt_1;
                int enum_TxRxFrequencySeparation_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.txRxFrequencySeparation = (global::NORRIRA.Decoder.Messages.L3.TxRxFrequencySeparation)enum_TxRxFrequencySeparation_1;
            }
        }

        /// <summary>
        /// Stays null when flag 0 is clear; then the measurement capability follows the band
        /// directly.
        /// </summary>
        public TagfddRF_Capability OptionalfddRF_Capability { get; internal set; }

        public IeMeasurementCapabilityExt measurementCapability { get; internal set; }

        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap ();
            this.BitmapOfOptionalFlags.Decode (frame, cursor, context, 1);
            // The band is read right after the bitmap and before the optional block, whether or
            // not the flag is set.
            int enum_RadioFrequencyBandFDD_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.radioFrequencyBandFDD = (global::NORRIRA.Decoder.Messages.L3.RadioFrequencyBandFDD)enum_RadioFrequencyBandFDD_1;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled ((byte)0))
            {
                this.OptionalfddRF_Capability = new TagfddRF_Capability ();
                this.OptionalfddRF_Capability.Decode (frame, cursor, context);
            }

            // Always decoded, after the optional block when present.
            this.measurementCapability = new IeMeasurementCapabilityExt ();
            this.measurementCapability.Decode (frame, cursor, context);
        }
    }
}
