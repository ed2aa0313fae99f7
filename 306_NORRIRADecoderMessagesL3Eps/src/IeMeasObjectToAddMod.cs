using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.L3Eps {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeMeasObjectToAddMod {

        IeMeasObjectId m_measObjectId;

        byte m_choiceEllipsis;

        TagNormalScope m_OptionalNormalScope;

        TagExtendedScope m_OptionalExtendedScope;

        public IeMeasObjectId measObjectId {
            get {
                return m_measObjectId;
            }
            internal set {
                m_measObjectId = value;
            }
        }

        public byte choiceEllipsis {
            get {
                return m_choiceEllipsis;
            }
            internal set {
                m_choiceEllipsis = value;
            }
        }

        public TagNormalScope OptionalNormalScope {
            get {
                return m_OptionalNormalScope;
            }
            internal set {
                m_OptionalNormalScope = value;
            }
        }

        public TagExtendedScope OptionalExtendedScope {
            get {
                return m_OptionalExtendedScope;
            }
            internal set {
                m_OptionalExtendedScope = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // Decode measObjectId
            IeMeasObjectId measObjectId = new IeMeasObjectId();
            measObjectId.Decode(frame, cursor, context);
            this.measObjectId = measObjectId;
            // Decode choiceEllipsis
            choiceEllipsis = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            switch(choiceEllipsis) {
                default:
                    // ? has no member children
                    break;
                case 0:
                    // normalScope members
                    // Decode OptionalNormalScope
                    TagNormalScope optionalNormalScope = new TagNormalScope();
                    optionalNormalScope.Decode(frame, cursor, context);
                    OptionalNormalScope = optionalNormalScope;
                    break;
                case 1:
                    // extendedScope members
                    // Decode OptionalExtendedScope
                    TagExtendedScope optionalExtendedScope = new TagExtendedScope();
                    optionalExtendedScope.Decode(frame, cursor, context);
                    OptionalExtendedScope = optionalExtendedScope;
                    break;
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagNormalScope {

            byte m__choice_2;

            IeMeasObjectEUTRA m_OptionalmeasObjectEUTRA;

            IeMeasObjectUTRA m_OptionalmeasObjectUTRA;

            IeMeasObjectGERAN m_OptionalmeasObjectGERAN;

            IeMeasObjectCDMA2000 m_OptionalmeasObjectCDMA2000;

            public byte _choice_2 {
                get {
                    return m__choice_2;
                }
                internal set {
                    m__choice_2 = value;
                }
            }

            public IeMeasObjectEUTRA OptionalmeasObjectEUTRA {
                get {
                    return m_OptionalmeasObjectEUTRA;
                }
                internal set {
                    m_OptionalmeasObjectEUTRA = value;
                }
            }

            public IeMeasObjectUTRA OptionalmeasObjectUTRA {
                get {
                    return m_OptionalmeasObjectUTRA;
                }
                internal set {
                    m_OptionalmeasObjectUTRA = value;
                }
            }

            public IeMeasObjectGERAN OptionalmeasObjectGERAN {
                get {
                    return m_OptionalmeasObjectGERAN;
                }
                internal set {
                    m_OptionalmeasObjectGERAN = value;
                }
            }

            public IeMeasObjectCDMA2000 OptionalmeasObjectCDMA2000 {
                get {
                    return m_OptionalmeasObjectCDMA2000;
                }
                internal set {
                    m_OptionalmeasObjectCDMA2000 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                // Decode _choice_2
                _choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                switch(_choice_2) {
                    default:
                        // ? has no member children
                        break;
                    case 0:
                        // Link list Members of measObjectEUTRA
                        IeMeasObjectEUTRA measObjectEUTRA = new IeMeasObjectEUTRA();
                        measObjectEUTRA.Decode(frame, cursor, context);
                        OptionalmeasObjectEUTRA = measObjectEUTRA;
                        break;
                    case 1:
                        // Link list Members of measObjectUTRA
                        IeMeasObjectUTRA measObjectUTRA = new IeMeasObjectUTRA();
                        measObjectUTRA.Decode(frame, cursor, context);
                        OptionalmeasObjectUTRA = measObjectUTRA;
                        break;
                    case 2:
                        // Link list Members of measObjectGERAN
                        IeMeasObjectGERAN measObjectGERAN = new IeMeasObjectGERAN();
                        measObjectGERAN.Decode(frame, cursor, context);
                        OptionalmeasObjectGERAN = measObjectGERAN;
                        break;
                    case 3:
                        // Link list Members of measObjectCDMA2000
                        IeMeasObjectCDMA2000 measObjectCDMA2000 = new IeMeasObjectCDMA2000();
                        measObjectCDMA2000.Decode(frame, cursor, context);
                        OptionalmeasObjectCDMA2000 = measObjectCDMA2000;
                        break;
                }
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagExtendedScope {

            byte m__choice_3;

            IeAsn1PerSemiConstrainedWholeNumber m_NumberOfExtendedBytes;

            public byte _choice_3 {
                get {
                    return m__choice_3;
                }
                internal set {
                    m__choice_3 = value;
                }
            }

            public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes {
                get {
                    return m_NumberOfExtendedBytes;
                }
                internal set {
                    m_NumberOfExtendedBytes = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                // Decode _choice_3
                _choice_3 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
                // Decode NumberOfExtendedBytes
                IeAsn1PerSemiConstrainedWholeNumber numberOfExtendedBytes = new IeAsn1PerSemiConstrainedWholeNumber();
                numberOfExtendedBytes.Decode(frame, cursor, context);
                NumberOfExtendedBytes = numberOfExtendedBytes;
                cursor.PushBitLimit(((int)((8 * NumberOfExtendedBytes.value))));
                try {
                    switch(_choice_3) {
                        default:
                            // ? has no member children
                            break;
                        case 0:
                            // Link list Members of n32
                            break;
                        case 1:
                            // Link list Members of n64
                            break;
                        case 2:
                            // Link list Members of n128
                            break;
                        case 3:
                            // Link list Members of n256
                            break;
                    }
                }
                finally {
                    cursor.PopBitLimit();
                }
            }
        }
    }
}
