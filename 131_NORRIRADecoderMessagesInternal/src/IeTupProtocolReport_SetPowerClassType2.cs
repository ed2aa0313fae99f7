/*
 * Decodes a power-class element: an action byte, then, only when the action is 1, a block of up to
 * eight two-byte pairs of system band and power class value. The block has no count on the wire;
 * it keeps reading pairs while enough bits remain on the shared cursor, so it takes up the rest of
 * the element. The decoded pairs are exposed as a read-only collection.
 */
namespace NORRIRA.Decoder.Messages.Internal {
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using NORRIRA.Decoder.Messages.SharedUtility;

[global::System.Serializable]
[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeTupProtocolReport_SetPowerClassType2 {

    private byte m_action;
    public byte Action {
        get {
            return m_action;
        }
        internal set {
            m_action = value;
        }
    }

    /// <summary>
    /// Null unless Action was 1 during decoding.
    /// </summary>
    private TagSET m_optionalSET;
    public TagSET OptionalSET {
        get {
            return m_optionalSET;
        }
        internal set {
            m_optionalSET = value;
        }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        Action = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
 
        // Any other action value skips the block, leaving the cursor right after the action byte.
        if (Action == 1) {
             TagSET OptionalSET_tmp = new TagSET();
             OptionalSET_tmp.Decode(frame, cursor, context);
             OptionalSET = OptionalSET_tmp;
        }
    }

    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagSET {

        private ReadOnlyCollection<PowerClassSettingsElement> m_powerClassSettings;
        public ReadOnlyCollection<PowerClassSettingsElement> PowerClassSettings {
            get {
                // Falls back to an empty read-only list when nothing was assigned, so readers get
                // an empty collection instead of null.
                if (m_powerClassSettings == null)
                {
                    m_powerClassSettings = new ReadOnlyCollection<PowerClassSettingsElement>(new List<PowerClassSettingsElement>());
                }
                return m_powerClassSettings;
            }
            internal set {
                m_powerClassSettings = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // Capacity 8 matches the loop's upper bound on elements.
            List<PowerClassSettingsElement> elementList = new List<PowerClassSettingsElement>(8);
            int count = 0;
            // Stops after eight pairs or when fewer than 16 bits remain: with 5 bytes left, two
            // pairs are read and the last byte is left unread; with 20 bytes left, eight pairs are
            // read and 4 bytes remain.
            while (count < 8 && cursor.BitsLeft >= ((1 /* System Band */ + 1 /* Power Class*/)* 8))
            {
                PowerClassSettingsElement _item1 = new PowerClassSettingsElement();
                _item1.Decode(frame, cursor, context);
                elementList.Add(_item1);
                count++;
            }
            // Wrapping the list stops callers from adding or removing settings after decoding;
            // with fewer than 16 bits left at the start, the result is an empty collection.
            PowerClassSettings = new ReadOnlyCollection<PowerClassSettingsElement>(elementList);
        }

        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class PowerClassSettingsElement {

            private byte m_systemBand;
            public byte SystemBand {
                get {
                    return m_systemBand;
                }
                internal set {
                    m_systemBand = value;
                }
            }

            private byte m_powerClassValue;
            public byte PowerClassValue {
                get {
                    return m_powerClassValue;
                }
                internal set {
                    m_powerClassValue = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                // In each pair the system band byte comes before the power class byte.
                SystemBand = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                PowerClassValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}

} // NORRIRA.Decoder.Messages.Internal
