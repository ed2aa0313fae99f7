/*
 * Decodes an IMSI class 0 address whose layout varies. The outer Decode reads a 2-bit type from
 * the shared cursor and uses it to pick one of four nested layouts. The chosen layout keeps
 * reading from the same cursor, so the cursor ends just after that layout's last field. On a fresh
 * instance at most one of the four optional properties ends up non-null, and which one tells the
 * caller which fields the address carried. The type has to be read first because the nested
 * layout's bits come right after it.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// Holds the type selector and the four layouts, of which Decode assigns only one per call;
    /// setters are internal, so only decoders in this assembly assign results.
    /// </summary>
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCdmaLayer2Address_IMSI_CLASS_0
    {
        /// <summary>
        /// The selector is decoded from 2 bits, so its values 0 through 3 pick the layout: 0 is
        /// IMSI_S alone, 1 adds IMSI_11_12, 2 adds GALSAREN, and 3 adds both.
        /// </summary>
        private byte m_iMSI_CLASS_0_TYPE;
        /// <summary>
        /// Decode assigns only the field that matches the selector; the others stay null on a new
        /// instance, and all four stay null when the selector matches no case.
        /// </summary>
        private IeCdmaLayer2Address_IMSI_CLASS_0.TagIMSI_S m_optionalIMSI_S;
        private IeCdmaLayer2Address_IMSI_CLASS_0.TagIMSI_S_AND_IMSI_11_12 m_optionalIMSI_S_AND_IMSI_11_12;
        private IeCdmaLayer2Address_IMSI_CLASS_0.TagIMSI_S_AND_GALSAREN m_optionalIMSI_S_AND_GALSAREN;
        private IeCdmaLayer2Address_IMSI_CLASS_0.TagIMSI_S_AND_IMSI_11_12_AND_GALSAREN m_optionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN;
        public byte IMSI_CLASS_0_TYPE
        {
            get
            {
                return this.m_iMSI_CLASS_0_TYPE;
            }
            internal set
            {
                this.m_iMSI_CLASS_0_TYPE = value;
            }
        }
        public IeCdmaLayer2Address_IMSI_CLASS_0.TagIMSI_S OptionalIMSI_S
        {
            get
            {
                return this.m_optionalIMSI_S;
            }
            internal set
            {
                this.m_optionalIMSI_S = value;
            }
        }
        public IeCdmaLayer2Address_IMSI_CLASS_0.TagIMSI_S_AND_IMSI_11_12 OptionalIMSI_S_AND_IMSI_11_12
        {
            get
            {
                return this.m_optionalIMSI_S_AND_IMSI_11_12;
            }
            internal set
            {
                this.m_optionalIMSI_S_AND_IMSI_11_12 = value;
            }
        }
        public IeCdmaLayer2Address_IMSI_CLASS_0.TagIMSI_S_AND_GALSAREN OptionalIMSI_S_AND_GALSAREN
        {
            get
            {
                return this.m_optionalIMSI_S_AND_GALSAREN;
            }
            internal set
            {
                this.m_optionalIMSI_S_AND_GALSAREN = value;
            }
        }
        public IeCdmaLayer2Address_IMSI_CLASS_0.TagIMSI_S_AND_IMSI_11_12_AND_GALSAREN OptionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN
        {
            get
            {
                return this.m_optionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN;
            }
            internal set
            {
                this.m_optionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN = value;
            }
        }
        /// <summary>
        /// Reads the selector, then hands the same cursor to the chosen nested decoder. Counting
        /// the 2-bit selector and the skipped bits, case 0 consumes 2+3+34 = 39 bits, case 1
        /// consumes 2+4+7+34 = 47, case 2 consumes 2+1+10+34 = 47, and case 3 consumes 2+2+10+7+34
        /// = 55. The cursor is left after those bits for whatever reads next.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // A 2-bit value is at most 3, so the cast to byte loses nothing.
            this.IMSI_CLASS_0_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (this.IMSI_CLASS_0_TYPE)
            {
                // Example: selector bits 00 select this case, so the next 3 bits are skipped and
                // the 34 bits after them are read as IMSI_S.
                case 0:
                    {
                        IeCdmaLayer2Address_IMSI_CLASS_0.TagIMSI_S tagIMSI_S = new IeCdmaLayer2Address_IMSI_CLASS_0.TagIMSI_S();
                        tagIMSI_S.Decode(frame, cursor, context);
                        this.OptionalIMSI_S = tagIMSI_S;
                        return;
                    }
                case 1:
                    {
                        IeCdmaLayer2Address_IMSI_CLASS_0.TagIMSI_S_AND_IMSI_11_12 tagIMSI_S_AND_IMSI_11_12 = new IeCdmaLayer2Address_IMSI_CLASS_0.TagIMSI_S_AND_IMSI_11_12();
                        tagIMSI_S_AND_IMSI_11_12.Decode(frame, cursor, context);
                        this.OptionalIMSI_S_AND_IMSI_11_12 = tagIMSI_S_AND_IMSI_11_12;
                        return;
                    }
                case 2:
                    {
                        IeCdmaLayer2Address_IMSI_CLASS_0.TagIMSI_S_AND_GALSAREN tagIMSI_S_AND_GALSAREN = new IeCdmaLayer2Address_IMSI_CLASS_0.TagIMSI_S_AND_GALSAREN();
                        tagIMSI_S_AND_GALSAREN.Decode(frame, cursor, context);
                        this.OptionalIMSI_S_AND_GALSAREN = tagIMSI_S_AND_GALSAREN;
                        return;
                    }
                case 3:
                    {
                        IeCdmaLayer2Address_IMSI_CLASS_0.TagIMSI_S_AND_IMSI_11_12_AND_GALSAREN tagIMSI_S_AND_IMSI_11_12_AND_GALSAREN = new IeCdmaLayer2Address_IMSI_CLASS_0.TagIMSI_S_AND_IMSI_11_12_AND_GALSAREN();
                        tagIMSI_S_AND_IMSI_11_12_AND_GALSAREN.Decode(frame, cursor, context);
                        this.OptionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN = tagIMSI_S_AND_IMSI_11_12_AND_GALSAREN;
                        return;
                    }
                // Any other selector value returns with no layout decoded and nothing read past
                // the selector.
                default:
                    {
                        return;
                    }
            }
        }
        /// <summary>
        /// Layout for selector 0: 3 skipped bits, then a 34-bit IMSI_S.
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagIMSI_S
        {
            /// <summary>
            /// A 34-bit value can reach 2^34 - 1 = 17,179,869,183, which is beyond uint's range, so
            /// IMSI_S is a ulong and is read with the 64-bit converter.
            /// </summary>
            private ulong m_iMSI_S;
            public ulong IMSI_S
            {
                get
                {
                    return this.m_iMSI_S;
                }
                internal set
                {
                    this.m_iMSI_S = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // The 3 bits are skipped without being stored; without this Move, IMSI_S would
                // start 3 bits too early and be misread.
                cursor.Move(3);
                this.IMSI_S = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 34);
            }
        }
        /// <summary>
        /// Layout for selector 1: 4 skipped bits, a 7-bit IMSI_11_12, then a 34-bit IMSI_S.
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagIMSI_S_AND_IMSI_11_12
        {
            private byte m_iMSI_11_12;
            private ulong m_iMSI_S;
            public byte IMSI_11_12
            {
                get
                {
                    return this.m_iMSI_11_12;
                }
                internal set
                {
                    this.m_iMSI_11_12 = value;
                }
            }
            public ulong IMSI_S
            {
                get
                {
                    return this.m_iMSI_S;
                }
                internal set
                {
                    this.m_iMSI_S = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(4);
                // IMSI_11_12 comes before IMSI_S in the stream, so the two reads must stay in this
                // order; a 7-bit value is at most 127, so the byte cast is lossless.
                this.IMSI_11_12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                this.IMSI_S = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 34);
            }
        }
        /// <summary>
        /// Layout for selector 2: 1 skipped bit, a 10-bit GALSAREN, then a 34-bit IMSI_S.
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagIMSI_S_AND_GALSAREN
        {
            private ushort m_galsaRen;
            private ulong m_iMSI_S;
            public ushort GALSAREN
            {
                get
                {
                    return this.m_galsaRen;
                }
                internal set
                {
                    this.m_galsaRen = value;
                }
            }
            public ulong IMSI_S
            {
                get
                {
                    return this.m_iMSI_S;
                }
                internal set
                {
                    this.m_iMSI_S = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Skips 1 bit before the 10-bit GALSAREN.
                cursor.Move(1);
                // A 10-bit value can reach 1023, which is too large for a byte, so a ushort holds
                // it.
                this.GALSAREN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                this.IMSI_S = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 34);
            }
        }
        /// <summary>
        /// Layout for selector 3: 2 skipped bits and then all three fields, 53 bits after the
        /// selector, which makes it the longest layout.
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagIMSI_S_AND_IMSI_11_12_AND_GALSAREN
        {
            private ushort m_galsaRen;
            private byte m_iMSI_11_12;
            private ulong m_iMSI_S;
            public ushort GALSAREN
            {
                get
                {
                    return this.m_galsaRen;
                }
                internal set
                {
                    this.m_galsaRen = value;
                }
            }
            public byte IMSI_11_12
            {
                get
                {
                    return this.m_iMSI_11_12;
                }
                internal set
                {
                    this.m_iMSI_11_12 = value;
                }
            }
            public ulong IMSI_S
            {
                get
                {
                    return this.m_iMSI_S;
                }
                internal set
                {
                    this.m_iMSI_S = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Skips 2 bits. GALSAREN, IMSI_11_12 and IMSI_S then follow in that order, 10 + 7 + 34
                // = 51 bits.
                cursor.Move(2);
                this.GALSAREN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                // IMSI_11_12 sits between GALSAREN and IMSI_S here, so swapping any of these reads
                // would misalign its neighbours.
                this.IMSI_11_12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                this.IMSI_S = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 34);
            }
        }
    }
}
