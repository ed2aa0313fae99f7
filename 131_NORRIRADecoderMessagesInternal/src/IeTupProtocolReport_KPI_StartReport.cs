/*
 * Decodes a start-report element whose layout depends on its first byte: a type byte, a
 * gprsAvailability byte, a length byte and a string of that length always come first, and only
 * when the type is 4 does an extra nested block follow. The nested TagKPI_MMS reads two more
 * length-prefixed strings from the same cursor, so every read moves one shared position forward
 * through the frame.
 */
namespace NORRIRA.Decoder.Messages.Internal {
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.SharedUtility;

[global::System.Serializable]
[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeTupProtocolReport_KPI_StartReport {

    private byte m_type;
    public byte type {
        get {
            return m_type;
        }
        internal set {
            m_type = value;
        }
    }

    private byte m_gprsAvailability;
    public byte gprsAvailability {
        get {
            return m_gprsAvailability;
        }
        internal set {
            m_gprsAvailability = value;
        }
    }

    /// <summary>
    /// Length prefix for LocationCategory; as a byte it allows lengths from 0 to 255.
    /// </summary>
    private byte m_locationLen;
    public byte LocationLen {
        get {
            return m_locationLen;
        }
        internal set {
            m_locationLen = value;
        }
    }

    private IeAsciiString_8bit m_locationCategory;
    public IeAsciiString_8bit LocationCategory {
        get {
            return m_locationCategory;
        }
        internal set {
            m_locationCategory = value;
        }
    }

    /// <summary>
    /// Stays null unless type is 4, so callers must check it before use; it is assigned only after
    /// the nested block has decoded.
    /// </summary>
    private TagKPI_MMS m_optionalKPI_MMS;
    public TagKPI_MMS OptionalKPI_MMS {
        get {
            return m_optionalKPI_MMS;
        }
        internal set {
            m_optionalKPI_MMS = value;
        }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        gprsAvailability = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        LocationLen = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
 
        IeAsciiString_8bit LocationCategory_tmp = new IeAsciiString_8bit();
        // The prefix read just above is widened to ushort for the string decoder, so the prefix
        // must be read before the string, and a zero prefix passes a length of zero.
        LocationCategory_tmp.Decode(frame, cursor, context, (ushort)LocationLen);
        LocationCategory = LocationCategory_tmp;
 
        // Only type 4 carries the extra block; with type 2, for example, decoding ends after the
        // location string and the cursor is left at the start of whatever follows.
        if (type == 4) {
             TagKPI_MMS OptionalKPI_MMS_tmp = new TagKPI_MMS();
             OptionalKPI_MMS_tmp.Decode(frame, cursor, context);
             OptionalKPI_MMS = OptionalKPI_MMS_tmp;
        }
    }

    /// <summary>
    /// Nested block of two length-prefixed strings, target then message id, present only in start
    /// reports of type 4.
    /// </summary>
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagKPI_MMS {

        private byte m_targetLen;
        public byte TargetLen {
            get {
                return m_targetLen;
            }
            internal set {
                m_targetLen = value;
            }
        }

        private IeAsciiString_8bit m_targetMS;
        public IeAsciiString_8bit TargetMS {
            get {
                return m_targetMS;
            }
            internal set {
                m_targetMS = value;
            }
        }

        private byte m_msgIdLen;
        public byte MsgIdLen {
            get {
                return m_msgIdLen;
            }
            internal set {
                m_msgIdLen = value;
            }
        }

        private IeAsciiString_8bit m_msgId;
        public IeAsciiString_8bit MsgId {
            get {
                return m_msgId;
            }
            internal set {
                m_msgId = value;
            }
        }

        /// <summary>
        /// Each length byte is read right before the string it sizes, giving the order length,
        /// target, length, message id; a target prefix of 2 is passed as length 2 to the string
        /// decoder, and the next length byte is read wherever that decoder leaves the cursor.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            TargetLen = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
 
            IeAsciiString_8bit TargetMS_tmp = new IeAsciiString_8bit();
            TargetMS_tmp.Decode(frame, cursor, context, (ushort)TargetLen);
            TargetMS = TargetMS_tmp;
 
            MsgIdLen = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
 
            IeAsciiString_8bit MsgId_tmp = new IeAsciiString_8bit();
            MsgId_tmp.Decode(frame, cursor, context, (ushort)MsgIdLen);
            MsgId = MsgId_tmp;
        }
    }
}

} // NORRIRA.Decoder.Messages.Internal
