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
    public class IeQuantityConfigUTRA    {

    // ====================================================================
    // Private fields
    // --------------------------------------------------------------------

        private IeAsn1OptionalBitmap bitmapOfOptionalFlagsField;
        private byte measQuantityUTRA_FDDField;
        private IeDummyIE measQuantityUTRA_TDDField;
        private byte? optionalextensionBit0Field;
        private FilterCoefficient? optionalfilterCoefficientField;
        private IeAsn1PerSemiConstrainedWholeNumber optionalfilterCoefficientExtensionField;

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

        public byte measQuantityUTRA_FDD {
            get {
                return this.measQuantityUTRA_FDDField;
            }
            internal set {
                 this.measQuantityUTRA_FDDField = value;
            }
        }

        public IeDummyIE measQuantityUTRA_TDD {
            get {
                return this.measQuantityUTRA_TDDField;
            }
            internal set {
                this.measQuantityUTRA_TDDField = value;
            }
        }

        public byte? OptionalextensionBit0 {
            get {
                return this.optionalextensionBit0Field;
            }
            internal set {
                this.optionalextensionBit0Field = value;
            }
        }

        public FilterCoefficient? OptionalfilterCoefficient {
            get {
                return this.optionalfilterCoefficientField;
            }
            internal set {
                this.optionalfilterCoefficientField = value;
            }
        }

        public IeAsn1PerSemiConstrainedWholeNumber OptionalfilterCoefficientExtension {
            get {
                return this.optionalfilterCoefficientExtensionField;
            }
            internal set {
                this.optionalfilterCoefficientExtensionField = value;
            }
        }

        // ====================================================================
        // Public methods
        // --------------------------------------------------------------------
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            this.measQuantityUTRA_FDD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            IeDummyIE _measQuantityUTRA_TDD = new IeDummyIE();
            _measQuantityUTRA_TDD.Decode(frame, cursor, context);
            this.measQuantityUTRA_TDD = _measQuantityUTRA_TDD;

            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) ) {
                this.OptionalextensionBit0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if ( this.OptionalextensionBit0 == 0 ) {
                    this.OptionalfilterCoefficient = (FilterCoefficient)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }
                else {
                    IeAsn1PerSemiConstrainedWholeNumber _OptionalfilterCoefficientExtension = new IeAsn1PerSemiConstrainedWholeNumber();
                    _OptionalfilterCoefficientExtension.Decode(frame, cursor, context);
                    this.OptionalfilterCoefficientExtension = _OptionalfilterCoefficientExtension;
                }
            }
        }
    }
}
