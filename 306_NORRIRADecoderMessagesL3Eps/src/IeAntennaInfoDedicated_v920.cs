using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
    public class IeAntennaInfoDedicated_v920 {

        IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;

        TagcodebookSubsetRestriction_v920 m_OptionalcodebookSubsetRestriction_v920;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get {
                return m_BitmapOfOptionalFlags;
            }
            internal set {
                m_BitmapOfOptionalFlags = value;
            }
        }

        public TagcodebookSubsetRestriction_v920 OptionalcodebookSubsetRestriction_v920 {
            get {
                return m_OptionalcodebookSubsetRestriction_v920;
            }
            internal set {
                m_OptionalcodebookSubsetRestriction_v920 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // Decode BitmapOfOptionalFlags
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            // Decode OptionalcodebookSubsetRestriction_v920
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                TagcodebookSubsetRestriction_v920 optionalcodebookSubsetRestriction_v920 = new TagcodebookSubsetRestriction_v920();
                optionalcodebookSubsetRestriction_v920.Decode(frame, cursor, context);
                OptionalcodebookSubsetRestriction_v920 = optionalcodebookSubsetRestriction_v920;
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagcodebookSubsetRestriction_v920 {

            byte m__choice_2;

            Tagn2TxAntenna_tm8_r9 m_Optionaln2TxAntenna_tm8_r9;

            Tagn4TxAntenna_tm8_r9 m_Optionaln4TxAntenna_tm8_r9;

            public byte _choice_2 {
                get {
                    return m__choice_2;
                }
                internal set {
                    m__choice_2 = value;
                }
            }

            public Tagn2TxAntenna_tm8_r9 Optionaln2TxAntenna_tm8_r9 {
                get {
                    return m_Optionaln2TxAntenna_tm8_r9;
                }
                internal set {
                    m_Optionaln2TxAntenna_tm8_r9 = value;
                }
            }

            public Tagn4TxAntenna_tm8_r9 Optionaln4TxAntenna_tm8_r9 {
                get {
                    return m_Optionaln4TxAntenna_tm8_r9;
                }
                internal set {
                    m_Optionaln4TxAntenna_tm8_r9 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                // Decode _choice_2
                _choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                switch(_choice_2) {
                    default:
                        // ? has no member children
                        break;
                    case 0:
                        // start of n2TxAntenna-tm8-r9 members
                        Tagn2TxAntenna_tm8_r9 optionaln2TxAntenna_tm8_r9 = new Tagn2TxAntenna_tm8_r9();
                        optionaln2TxAntenna_tm8_r9.Decode(frame, cursor, context);
                        Optionaln2TxAntenna_tm8_r9 = optionaln2TxAntenna_tm8_r9;
                        // End of n2TxAntenna-tm8-r9 members
                        break;
                    case 1:
                        // start of n4TxAntenna-tm8-r9 members
                        Tagn4TxAntenna_tm8_r9 optionaln4TxAntenna_tm8_r9 = new Tagn4TxAntenna_tm8_r9();
                        optionaln4TxAntenna_tm8_r9.Decode(frame, cursor, context);
                        Optionaln4TxAntenna_tm8_r9 = optionaln4TxAntenna_tm8_r9;
                        // End of n4TxAntenna-tm8-r9 members
                        break;
                }
            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class Tagn2TxAntenna_tm8_r9 {

                ReadOnlyCollection<byte> m__BitStringArray_n2TxAntenna_tm8_r9;

                public ReadOnlyCollection<byte> _BitStringArray_n2TxAntenna_tm8_r9 {
                    get {
                        if ((m__BitStringArray_n2TxAntenna_tm8_r9 == null)) {
                            m__BitStringArray_n2TxAntenna_tm8_r9 = new ReadOnlyCollection<byte>(new List<byte>());
                        }
                        return m__BitStringArray_n2TxAntenna_tm8_r9;
                    }
                    internal set {
                        m__BitStringArray_n2TxAntenna_tm8_r9 = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    // ? has no member children
                    // Decode _BitStringArray_n2TxAntenna_tm8_r9
                    List<byte> sequenceOf = new List<byte>(6);
                    for (int i = 0
                    ; (i < 6); 
                    ) {
                        sequenceOf.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                        i = (i + 1);
                    }
                    _BitStringArray_n2TxAntenna_tm8_r9 = new ReadOnlyCollection<byte>(sequenceOf);
                }
            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class Tagn4TxAntenna_tm8_r9 {

                ReadOnlyCollection<byte> m__BitStringArray_n4TxAntenna_tm8_r9;

                public ReadOnlyCollection<byte> _BitStringArray_n4TxAntenna_tm8_r9 {
                    get {
                        if ((m__BitStringArray_n4TxAntenna_tm8_r9 == null)) {
                            m__BitStringArray_n4TxAntenna_tm8_r9 = new ReadOnlyCollection<byte>(new List<byte>());
                        }
                        return m__BitStringArray_n4TxAntenna_tm8_r9;
                    }
                    internal set {
                        m__BitStringArray_n4TxAntenna_tm8_r9 = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    // ? has no member children
                    // Decode _BitStringArray_n4TxAntenna_tm8_r9
                    List<byte> sequenceOf = new List<byte>(32);
                    for (int i = 0
                    ; (i < 32); 
                    ) {
                        sequenceOf.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                        i = (i + 1);
                    }
                    _BitStringArray_n4TxAntenna_tm8_r9 = new ReadOnlyCollection<byte>(sequenceOf);
                }
            }
        }
    }
}
