using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime;
using Com = global::NORRIRA.Decoder.Messages.SharedUtility;
using DataModel = global::NORRIRA.DataModel;
using AsnTypes = global::NORRIRA.Decoder.Messages.SharedUtility;
using Message = global::NORRIRA.Decoder.Messages.SharedUtility;
using Log = global::NORRIRA.Decoder.Messages.SharedUtility;
using NorriraCommon = global::NORRIRA.Decoder.Messages.SharedUtility;
using Principal = global::System.Threading;
using Security = global::System.Security.Principal;
using global::NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3EpsLpp {
    /// <summary>
    /// Identifies an IE named "GNSS-IonosphericModel".
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_IonosphericModel {
        private byte m_ellipsis;

        public byte ellipsis {
            get {
                return m_ellipsis;
            }

            internal set {
                m_ellipsis = value;
            }
        }

        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;

        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get {
                return m_BitmapOfOptionalFlags;
            }

            internal set {
                m_BitmapOfOptionalFlags = value;
            }
        }

        private global::NORRIRA.Decoder.Messages.L3EpsLpp.IeKlobucharModelParameter m_OptionalklobucharModel;

        public global::NORRIRA.Decoder.Messages.L3EpsLpp.IeKlobucharModelParameter OptionalklobucharModel {
            get {
                return m_OptionalklobucharModel;
            }

            internal set {
                m_OptionalklobucharModel = value;
            }
        }

        private global::NORRIRA.Decoder.Messages.L3EpsLpp.IeNeQuickModelParameter m_OptionalneQuickModel;

        public global::NORRIRA.Decoder.Messages.L3EpsLpp.IeNeQuickModelParameter OptionalneQuickModel {
            get {
                return m_OptionalneQuickModel;
            }

            internal set {
                m_OptionalneQuickModel = value;
            }
        }

        private global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_IonosphericModel.TagExtension m_OptionalExtension;

        public global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_IonosphericModel.TagExtension OptionalExtension {
            get {
                return m_OptionalExtension;
            }

            internal set {
                m_OptionalExtension = value;
            }
        }

        /// <summary>
        /// Decoding function for the type
        /// </summary>
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context) {
            ellipsis = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap local_BitmapOfOptionalFlags = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            local_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = local_BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                global::NORRIRA.Decoder.Messages.L3EpsLpp.IeKlobucharModelParameter local_OptionalklobucharModel = new global::NORRIRA.Decoder.Messages.L3EpsLpp.IeKlobucharModelParameter();
                local_OptionalklobucharModel.Decode(frame, cursor, context);
                OptionalklobucharModel = local_OptionalklobucharModel;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                global::NORRIRA.Decoder.Messages.L3EpsLpp.IeNeQuickModelParameter local_OptionalneQuickModel = new global::NORRIRA.Decoder.Messages.L3EpsLpp.IeNeQuickModelParameter();
                local_OptionalneQuickModel.Decode(frame, cursor, context);
                OptionalneQuickModel = local_OptionalneQuickModel;
            }

            if ((ellipsis == 1)) {
                global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_IonosphericModel.TagExtension local_OptionalExtension = new global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_IonosphericModel.TagExtension();
                local_OptionalExtension.Decode(frame, cursor, context);
                OptionalExtension = local_OptionalExtension;
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public IeGNSS_IonosphericModel() {
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension {
            private global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;

            public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength {
                get {
                    return m_BitmapLength;
                }

                internal set {
                    m_BitmapLength = value;
                }
            }

            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;

            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension {
                get {
                    return m_BitmapOfOptionalFlagsExtension;
                }

                internal set {
                    m_BitmapOfOptionalFlagsExtension = value;
                }
            }

            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;

            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition {
                get {
                    return m_UnknownExtensionAddition;
                }

                internal set {
                    m_UnknownExtensionAddition = value;
                }
            }

            /// <summary>
            /// Decoding function for the type
            /// </summary>
            public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context) {
                global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber local_BitmapLength = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
                local_BitmapLength.Decode(frame, cursor, context);
                BitmapLength = local_BitmapLength;
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap local_BitmapOfOptionalFlagsExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                local_BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (BitmapLength.Value + 1));
                BitmapOfOptionalFlagsExtension = local_BitmapOfOptionalFlagsExtension;
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition local_UnknownExtensionAddition = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
                local_UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = local_UnknownExtensionAddition;
            }
        }
    }
}
