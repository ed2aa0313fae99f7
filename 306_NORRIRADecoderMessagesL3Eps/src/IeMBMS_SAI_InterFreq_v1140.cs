namespace NORRIRA.Decoder.Messages.L3Eps {
    using System;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.ComponentModel.Compiler;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.L3;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_SAI_InterFreq_v1140    {

    // ====================================================================
    // Private fields
    // --------------------------------------------------------------------

        private IeAsn1OptionalBitmap bitmapOfOptionalFlagsField;
        private IeMultiBandInfoList_r11 optionalmultiBandInfoList_r11Field;

    // ====================================================================
    // Public properties
    // --------------------------------------------------------------------

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get {
                return this.bitmapOfOptionalFlagsField;
            }
            internal set {
                this.bitmapOfOptionalFlagsField = value;
            }
        }

        public IeMultiBandInfoList_r11 OptionalmultiBandInfoList_r11 {
            get {
                return this.optionalmultiBandInfoList_r11Field;
            }
            internal set {
                this.optionalmultiBandInfoList_r11Field = value;
            }
        }

        // ====================================================================
        // Public methods
        // --------------------------------------------------------------------
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) ) {
                IeMultiBandInfoList_r11 _OptionalmultiBandInfoList_r11 = new IeMultiBandInfoList_r11();
                _OptionalmultiBandInfoList_r11.Decode(frame, cursor, context);
                this.OptionalmultiBandInfoList_r11 = _OptionalmultiBandInfoList_r11;
            }
        }
    }
}
