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
    /// Identifies an IE named "GNSS-LocationInformation".
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_LocationInformation {
        private byte m_ellipsis;

        public byte ellipsis {
            get {
                return m_ellipsis;
            }

            internal set {
                m_ellipsis = value;
            }
        }

        private global::NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime m_measurementReferenceTime;

        public global::NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime measurementReferenceTime {
            get {
                return m_measurementReferenceTime;
            }

            internal set {
                m_measurementReferenceTime = value;
            }
        }

        private global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ID_Bitmap m_agnss_List;

        public global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ID_Bitmap agnss_List {
            get {
                return m_agnss_List;
            }

            internal set {
                m_agnss_List = value;
            }
        }

        private global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_LocationInformation.TagExtension m_OptionalExtension;

        public global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_LocationInformation.TagExtension OptionalExtension {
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
            global::NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime local_measurementReferenceTime = new global::NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime();
            local_measurementReferenceTime.Decode(frame, cursor, context);
            measurementReferenceTime = local_measurementReferenceTime;
            global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ID_Bitmap local_agnss_List = new global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ID_Bitmap();
            local_agnss_List.Decode(frame, cursor, context);
            agnss_List = local_agnss_List;
            if ((ellipsis == 1)) {
                global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_LocationInformation.TagExtension local_OptionalExtension = new global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_LocationInformation.TagExtension();
                local_OptionalExtension.Decode(frame, cursor, context);
                OptionalExtension = local_OptionalExtension;
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public IeGNSS_LocationInformation() {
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
