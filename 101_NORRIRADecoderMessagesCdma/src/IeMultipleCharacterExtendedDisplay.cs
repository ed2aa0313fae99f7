/*
 * Decodes a multi-character extended display element from a bit stream into a read-only tree. The
 * tree holds a 1-bit indicator and a 7-bit type, then at most one contents entry with a tag, a
 * record count and optional records; each record has an encoding byte, a field count and that many
 * field bytes. Each level's Decode reads its own fields through the shared cursor and then calls
 * Decode on its children in order, so data is read depth first in stream order. The properties
 * hold only defaults until Decode has run.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma {
  [Serializable]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeMultipleCharacterExtendedDisplay {
    private ReadOnlyCollection<ContentsElement> m_contents;
    private byte m_mC_EXT_DISPLAY_IND;
    private byte m_dISPLAY_TYPE;

    public byte MC_EXT_DISPLAY_IND {
      get {
        return m_mC_EXT_DISPLAY_IND;
      }
      internal set {
        m_mC_EXT_DISPLAY_IND = value;
      }
    }

    public byte DISPLAY_TYPE {
      get {
        return m_dISPLAY_TYPE;
      }
      internal set {
        m_dISPLAY_TYPE = value;
      }
    }

    /// <summary>
    /// Lazily creates and caches an empty read-only collection when nothing has been decoded or the
    /// setter was given null, so callers can enumerate it without a null check.
    /// </summary>
    public ReadOnlyCollection<ContentsElement> Contents {
      get {
        if (this.m_contents == null) {
          this.m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
        }
        return m_contents;
      }
      internal set {
        m_contents = value;
      }
    }

    /// <summary>
    /// The 1-bit indicator and the 7-bit type together take eight bits before any contents are
    /// read.
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      MC_EXT_DISPLAY_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      DISPLAY_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
      {
        const byte CONTENTS_MAX = 1;
        List<ContentsElement> temp = new List<ContentsElement>(CONTENTS_MAX);
        for (int i = 0; i < CONTENTS_MAX; ++i) {
          // An entry starts with two 8-bit reads (tag and record count), so fewer than 16
          // remaining bits means there is no entry and Contents ends up empty. Because
          // CONTENTS_MAX is 1, at most one entry is decoded.
          if (cursor.BitsLeft < 16) {
            break;
          }
          ContentsElement temp2 = new ContentsElement();
          temp2.Decode(frame, cursor, context);
          temp.Add(temp2);
        }
        // Contents is replaced on every call, so a reused instance keeps no entries from an
        // earlier Decode.
        Contents = new ReadOnlyCollection<ContentsElement>(temp);
      }
    }

    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class ContentsElement {
      private byte m_dISPLAY_TAG;
      private byte m_nUM_RECORD;
      private TagINCL_DISPLAY_TAG m_optionalINCL_DISPLAY_TAG;

      public byte DISPLAY_TAG {
        get {
          return m_dISPLAY_TAG;
        }
        internal set {
          m_dISPLAY_TAG = value;
        }
      }

      public byte NUM_RECORD {
        get {
          return m_nUM_RECORD;
        }
        internal set {
          m_nUM_RECORD = value;
        }
      }

      public TagINCL_DISPLAY_TAG OptionalINCL_DISPLAY_TAG {
        get {
          return m_optionalINCL_DISPLAY_TAG;
        }
        internal set {
          m_optionalINCL_DISPLAY_TAG = value;
        }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        DISPLAY_TAG = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        NUM_RECORD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        // Tags 128 and 129 read no records, so OptionalINCL_DISPLAY_TAG is not assigned and stays
        // null on a fresh element, since it has no empty default. Every other tag decodes
        // NUM_RECORD records; for example, tag 130 with NUM_RECORD 2 reads two records.
        switch (DISPLAY_TAG) {
          case 128:
            break;
          case 129:
            break;
          default: {
            TagINCL_DISPLAY_TAG temp = new TagINCL_DISPLAY_TAG();
            temp.Decode(frame, cursor, context, NUM_RECORD);
            OptionalINCL_DISPLAY_TAG = temp;
            break;
          }
        }
      }

      [Serializable]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
      public class TagINCL_DISPLAY_TAG {
        private ReadOnlyCollection<RECORD_ARRAYElement> m_rECORD_ARRAY;

        public ReadOnlyCollection<RECORD_ARRAYElement> RECORD_ARRAY {
          get {
            if (this.m_rECORD_ARRAY == null) {
              this.m_rECORD_ARRAY = new ReadOnlyCollection<RECORD_ARRAYElement>(new List<RECORD_ARRAYElement>());
            }
            return m_rECORD_ARRAY;
          }
          internal set {
            m_rECORD_ARRAY = value;
          }
        }

        /// <summary>
        /// NUM_RECORD is the count byte read by the parent element. Because a byte tops out at 255,
        /// the 256 limit never shortens the loop, and a count of 0 gives an empty RECORD_ARRAY.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_RECORD) {
          {
            const int RECORD_ARRAY_MAX = 256;
            List<RECORD_ARRAYElement> temp = new List<RECORD_ARRAYElement>(NUM_RECORD <= RECORD_ARRAY_MAX ? NUM_RECORD : (int)RECORD_ARRAY_MAX);
            for (int i = 0; i < RECORD_ARRAY_MAX && i < NUM_RECORD; ++i) {
              RECORD_ARRAYElement temp2 = new RECORD_ARRAYElement();
              temp2.Decode(frame, cursor, context);
              temp.Add(temp2);
            }
            RECORD_ARRAY = new ReadOnlyCollection<RECORD_ARRAYElement>(temp);
          }
        }

        [Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class RECORD_ARRAYElement {
          private ReadOnlyCollection<byte> m_fIELDS_ARRAY;
          private byte m_dISPLAY_ENCODING;
          private byte m_nUM_FIELDS;

          public byte DISPLAY_ENCODING {
            get {
              return m_dISPLAY_ENCODING;
            }
            internal set {
              m_dISPLAY_ENCODING = value;
            }
          }

          public byte NUM_FIELDS {
            get {
              return m_nUM_FIELDS;
            }
            internal set {
              m_nUM_FIELDS = value;
            }
          }

          /// <summary>
          /// Like Contents and RECORD_ARRAY, this falls back to a cached empty collection when
          /// unset.
          /// </summary>
          public ReadOnlyCollection<byte> FIELDS_ARRAY {
            get {
              if (this.m_fIELDS_ARRAY == null) {
                this.m_fIELDS_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
              }
              return m_fIELDS_ARRAY;
            }
            internal set {
              m_fIELDS_ARRAY = value;
            }
          }

          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // A record is two header bytes followed by NUM_FIELDS raw bytes. For example,
            // NUM_FIELDS 3 reads five bytes in all and leaves three entries in FIELDS_ARRAY; a
            // count of 0 reads only the header.
            DISPLAY_ENCODING = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NUM_FIELDS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            {
              const int FIELDS_ARRAY_MAX = 256;
              List<byte> temp = new List<byte>(NUM_FIELDS <= FIELDS_ARRAY_MAX ? NUM_FIELDS : (int)FIELDS_ARRAY_MAX);
              for (int i = 0; i < FIELDS_ARRAY_MAX && i < NUM_FIELDS; ++i) {
                temp.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
              }
              FIELDS_ARRAY = new ReadOnlyCollection<byte>(temp);
            }
          }

        }
      }

    }
  }
}
