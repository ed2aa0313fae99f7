/*
 * Decodes a set of information elements from a bit-addressed frame into objects whose properties
 * can only be set from inside the assembly. Each class exposes Decode(frame, cursor, context),
 * which reads its fields from frame.Data in wire order and moves the shared cursor past them, so
 * the calls must run in the order the fields appear. The list-bearing elements read a length byte,
 * push a bit limit on the cursor from it, and loop over nested element classes until the limit or
 * a fixed count is reached. The limit is popped in a finally block. Most other elements read a
 * length byte and then fixed-width fields whose widths add up to whole bytes.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeBroadcastContainer
    {
        /// <summary>
        /// Decoded first; its Length bounds the bit limit used for the RAND list below.
        /// </summary>
        public IeGanLength1_2 len { get; internal set; }
        /// <summary>
        /// Read as a whole byte before the limit is pushed, so it lies outside the list's bit
        /// window.
        /// </summary>
        public byte NumberOfCBSFrames { get; internal set; }
        private ReadOnlyCollection<RANDElement> m_rAND;
        /// <summary>
        /// Never returns null: before Decode assigns a list, or if Decode throws before the
        /// assignment, callers get an empty collection.
        /// </summary>
        public ReadOnlyCollection<RANDElement> RAND
        {
            get
            {
                if (m_rAND == null)
                {
                    m_rAND = new ReadOnlyCollection<RANDElement>(new List<RANDElement>());
                }
                return m_rAND;
            }
            internal set { m_rAND = value; }
        }
        /// <summary>
        /// Reads the length element and the frame-count byte, then decodes RANDElement entries
        /// inside a bit window until 16 entries are read or fewer than 8 bits remain in the window.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var localslen = new IeGanLength1_2();
            localslen.Decode(frame, cursor, context);
            this.len = localslen;
            this.NumberOfCBSFrames = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // The window covers len.Length minus one bytes, which excludes the NumberOfCBSFrames
            // byte read just above. For example, Length 40 gives (40 - 1) * 8 = 312 bits.
            cursor.PushBitLimit(((len.Length - 1) * 8));
            try
            {
                // The capacity of 16 matches the loop cap, so the list never grows past its first
                // allocation.
                var bits = new List<RANDElement>(16);
                // BitsLeft > 7 requires at least one whole byte before another entry is started.
                // Each RANDElement reads its own fields without a check of its own, so this is the
                // only guard against starting a partial entry.
                while ((bits.Count < 16) && (cursor.BitsLeft > 7))
                {
                    var bu = new RANDElement();
                    bu.Decode(frame, cursor, context);
                    bits.Add(bu);
                }
                // Replaces any previous RAND with the newly decoded entries; a window shorter than
                // 8 bits yields an empty collection.
                this.RAND = new ReadOnlyCollection<RANDElement>(bits);
            }
            finally
            {
                // Runs even when an entry's Decode throws, so the limit pushed above is always
                // removed and the cursor's limits stay paired.
                cursor.PopBitLimit();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [global::System.SerializableAttribute()]
        public class RANDElement
        {
            public IeCbsSerialNo serialNo { get; internal set; }
            public ushort MessageIdentifier { get; internal set; }
            public IeCbsDataCodingScheme cbsDataCodingScheme { get; internal set; }
            public byte TotalPages { get; internal set; }
            public byte PageNumberInSequence { get; internal set; }
            public IeTextString_7bit Optionaltext_7bit { get; internal set; }
            public IeHexString_8bit OptionalContents { get; internal set; }
            /// <summary>
            /// Reads the serial number, a 16-bit big-endian message identifier, the coding scheme,
            /// and two 4-bit page fields, then the payload in the form the coding scheme selects.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var localsserialNo = new IeCbsSerialNo();
                localsserialNo.Decode(frame, cursor, context);
                this.serialNo = localsserialNo;
                this.MessageIdentifier = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                var localscbsDataCodingScheme = new IeCbsDataCodingScheme();
                localscbsDataCodingScheme.Decode(frame, cursor, context);
                this.cbsDataCodingScheme = localscbsDataCodingScheme;
                // TotalPages and PageNumberInSequence share one byte, high nibble first. For
                // example, byte 0x31 gives TotalPages 3 and PageNumberInSequence 1.
                this.TotalPages = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.PageNumberInSequence = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                // Short-circuiting means OptionalCODINGGROUP1 is only read when CodingGroup is 1.
                // Group 0, or group 1 with Language 0, takes the 7-bit text branch. Every other
                // combination, such as group 1 with Language 2 or group 4, takes the 8-bit branch.
                if (((cbsDataCodingScheme.CodingGroup == 0) || ((cbsDataCodingScheme.CodingGroup == 1) && (cbsDataCodingScheme.OptionalCODINGGROUP1.Language == 0))))
                {
                    var localsOptionaltext_7bit = new IeTextString_7bit();
                    // The same argument, 82, is passed to both payload decoders, so the two
                    // branches differ only in how the bytes are interpreted.
                    localsOptionaltext_7bit.Decode(frame, cursor, context, 82);
                    this.Optionaltext_7bit = localsOptionaltext_7bit;
                }
                else
                {
                    var localsOptionalContents = new IeHexString_8bit();
                    // In this branch Optionaltext_7bit is left unassigned, so on a fresh instance
                    // it stays null.
                    localsOptionalContents.Decode(frame, cursor, context, 82);
                    this.OptionalContents = localsOptionalContents;
                }
            }
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeRandomNumber
    {
        public byte Length { get; internal set; }
        private ReadOnlyCollection<byte> m_rAND;
        /// <summary>
        /// Like the other lazy lists in this file, this returns an empty collection rather than
        /// null when nothing has been decoded.
        /// </summary>
        public ReadOnlyCollection<byte> RAND
        {
            get
            {
                if (m_rAND == null)
                {
                    m_rAND = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_rAND;
            }
            internal set { m_rAND = value; }
        }
        /// <summary>
        /// Reads the length byte, then reads whole bytes inside a window of Length bytes.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Nothing else of this element is read after the length, so the window is the full
            // Length * 8 bits. For example, Length 16 gives 128 bits and 16 bytes.
            cursor.PushBitLimit(((Length) * 8));
            try
            {
                var bits = new List<byte>(18);
                // The loop stops at 18 bytes even if the window is larger. With Length 20, only 18
                // bytes are read and the last 2 bytes of the window are not read here.
                while ((bits.Count < 18) && (cursor.BitsLeft > 7))
                {
                    bits.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                this.RAND = new ReadOnlyCollection<byte>(bits);
            }
            finally
            {
                // The limit is popped whether or not reading succeeded.
                cursor.PopBitLimit();
            }
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeRtcpUdpPort
    {
        public byte Length { get; internal set; }
        public ushort value { get; internal set; }
        /// <summary>
        /// Always consumes exactly three bytes, whatever the length byte says.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.value = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeUtranCellIdentifierList
    {
        public byte Length { get; internal set; }
        public byte Spare { get; internal set; }
        public byte Discriminator { get; internal set; }
        private ReadOnlyCollection<CellListElement> m_cellList;
        public ReadOnlyCollection<CellListElement> CellList
        {
            get
            {
                if (m_cellList == null)
                {
                    m_cellList = new ReadOnlyCollection<CellListElement>(new List<CellListElement>());
                }
                return m_cellList;
            }
            internal set { m_cellList = value; }
        }
        /// <summary>
        /// Reads the length byte and the spare and discriminator nibbles, then decodes
        /// CellListElement entries inside a window of Length minus one bytes, up to 255 entries.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Spare and Discriminator together fill exactly one byte, high nibble first.
            this.Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.Discriminator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            // The minus one removes the spare/discriminator byte from the window. For example,
            // Length 19 gives 144 bits.
            cursor.PushBitLimit(((Length - 1) * 8));
            try
            {
                var bits = new List<CellListElement>(255);
                // A new entry starts only while a whole byte remains in the window. Entries are
                // not checked against their own size, so the window length decides how many
                // entries are read.
                while ((bits.Count < 255) && (cursor.BitsLeft > 7))
                {
                    var bu = new CellListElement();
                    bu.Decode(frame, cursor, context);
                    bits.Add(bu);
                }
                this.CellList = new ReadOnlyCollection<CellListElement>(bits);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [global::System.SerializableAttribute()]
        public class CellListElement
        {
            public IePlmnIdentity plmn { get; internal set; }
            public UInt16 Lac { get; internal set; }
            public UInt32 CI { get; internal set; }
            /// <summary>
            /// Reads fields in wire order: the PLMN identity, then a 16-bit LAC, then a 32-bit CI.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var localsplmn = new IePlmnIdentity();
                localsplmn.Decode(frame, cursor, context);
                this.plmn = localsplmn;
                this.Lac = (UInt16)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                // The 32-bit read fills the UInt32 exactly, so the cast keeps every bit.
                this.CI = (UInt32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeGeranCellIdentifierList
    {
        public byte Length { get; internal set; }
        public byte spare { get; internal set; }
        public byte cellIdDiscriminator { get; internal set; }
        private ReadOnlyCollection<CellListElement> m_cellList;
        public ReadOnlyCollection<CellListElement> CellList
        {
            get
            {
                if (m_cellList == null)
                {
                    m_cellList = new ReadOnlyCollection<CellListElement>(new List<CellListElement>());
                }
                return m_cellList;
            }
            internal set { m_cellList = value; }
        }
        /// <summary>
        /// Reads the length byte and two nibbles, then decodes up to 255 CellListElement entries
        /// while at least 8 bits remain in the window.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.cellIdDiscriminator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            // For example, Length 15 gives a window of 14 bytes, which is 112 bits.
            cursor.PushBitLimit(((Length - 1) * 8));
            try
            {
                var bits = new List<CellListElement>(255);
                while ((bits.Count < 255) && (cursor.BitsLeft > 7))
                {
                    var bu = new CellListElement();
                    bu.Decode(frame, cursor, context);
                    bits.Add(bu);
                }
                // Always assigned on a successful decode, even when the window holds no complete
                // byte, in which case the list is empty.
                this.CellList = new ReadOnlyCollection<CellListElement>(bits);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [global::System.SerializableAttribute()]
        public class CellListElement
        {
            public IePlmnIdentity plmn { get; internal set; }
            public ushort Lac { get; internal set; }
            public ushort CI { get; internal set; }
            /// <summary>
            /// Reads the PLMN identity followed by two 16-bit big-endian values, LAC then CI.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var localsplmn = new IePlmnIdentity();
                localsplmn.Decode(frame, cursor, context);
                this.plmn = localsplmn;
                this.Lac = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.CI = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeRcCsrState
    {
        public byte Length { get; internal set; }
        public byte Spare { get; internal set; }
        public byte URS { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Six high bits go to Spare and the two low bits to URS. For example, byte 0x02 gives
            // Spare 0 and URS 2.
            this.Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.URS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeRegistrationIndicators
    {
        public byte Length { get; internal set; }
        public byte Spare { get; internal set; }
        public byte MPS { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            // MPS is the low two bits, so its value is between 0 and 3.
            this.MPS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeGeranReceivedSignalLevelList
    {
        public byte Length { get; internal set; }
        private ReadOnlyCollection<LevelListElement> m_levelList;
        public ReadOnlyCollection<LevelListElement> LevelList
        {
            get
            {
                if (m_levelList == null)
                {
                    m_levelList = new ReadOnlyCollection<LevelListElement>(new List<LevelListElement>());
                }
                return m_levelList;
            }
            internal set { m_levelList = value; }
        }
        /// <summary>
        /// Reads the length byte, then decodes entries inside a window of Length bytes, up to 255
        /// entries.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // No other field follows the length, so the window is the full Length * 8 bits. Each
            // entry is one byte, so Length 6 yields 6 entries.
            cursor.PushBitLimit(((Length) * 8));
            try
            {
                var bits = new List<LevelListElement>(255);
                // Because each entry is exactly 8 bits, the BitsLeft > 7 test also guarantees the
                // next entry fits.
                while ((bits.Count < 255) && (cursor.BitsLeft > 7))
                {
                    var bu = new LevelListElement();
                    bu.Decode(frame, cursor, context);
                    bits.Add(bu);
                }
                this.LevelList = new ReadOnlyCollection<LevelListElement>(bits);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [global::System.SerializableAttribute()]
        public class LevelListElement
        {
            public byte Spare { get; internal set; }
            public byte RXLEV_NCELL { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                // A 6-bit field is at most 63, so the byte cast keeps it whole. For example, byte
                // 0x3F gives RXLEV_NCELL 63.
                this.RXLEV_NCELL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeTu3902Timer
    {
        public byte Length { get; internal set; }
        public ushort value { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Big-endian order means bytes 0x01 0x2C give 300.
            this.value = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeLocationBlackListIndicator
    {
        public byte Length { get; internal set; }
        public byte Spare { get; internal set; }
        public byte LBLI { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            // LBLI takes the low three bits, so its value is between 0 and 7.
            this.LBLI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeGANClassmark
    {
        public byte Length { get; internal set; }
        public byte Spare { get; internal set; }
        public byte UC { get; internal set; }
        public byte GC { get; internal set; }
        public byte TGA { get; internal set; }
        public byte Spare2 { get; internal set; }
        public byte PSHO { get; internal set; }
        public byte RRS { get; internal set; }
        /// <summary>
        /// The first byte splits 2 + 1 + 1 + 4 bits into Spare, UC, GC and TGA, and the second
        /// splits 6 + 1 + 1 bits into Spare2, PSHO and RRS. The order of these reads fixes which
        /// bit lands in which property.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.UC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.GC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // TGA is the low nibble of the first field byte. For example, 0x35 gives Spare 0, UC
            // 1, GC 1 and TGA 5.
            this.TGA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.Spare2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.PSHO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // Three bytes in total are consumed, and the length byte does not change that.
            this.RRS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeIPAdrForGprsUserDataTransport
    {
        public IeTvpGanIpAddress adr { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var localsadr = new IeTvpGanIpAddress();
            localsadr.Decode(frame, cursor, context);
            this.adr = localsadr;
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeDiscoveryRejectCause
    {
        public byte Length { get; internal set; }
		public byte cause { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.cause = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeGatChannelNeeded
    {
        public byte Length { get; internal set; }
        public byte Spare { get; internal set; }
        public byte CHANNEL { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            // CHANNEL is the low two bits, so its value is between 0 and 3.
            this.CHANNEL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeGANCCellDescription
    {
        public byte Length { get; internal set; }
        public IeCellDescription cellDescription { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            var localscellDescription = new IeCellDescription();
            localscellDescription.Decode(frame, cursor, context);
            this.cellDescription = localscellDescription;
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeGANCTcpPortNumber
    {
        public byte Length { get; internal set; }
        public ushort Port { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // For example, bytes 0x1F 0x90 give port 8080.
            this.Port = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeGERANUTRANcoverageIndication
    {
        public byte Length { get; internal set; }
        public byte PRIBENIA { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Length is kept as read, and exactly one PRIBENIA byte follows.
            this.Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PRIBENIA = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeTU4001Timer
    {
        public byte Length { get; internal set; }
        public ushort value { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.value = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeUDPPortForGprsUserDataTransport
    {
        public byte Length { get; internal set; }
        public ushort port { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.port = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeDefaultGANCIPaddress
    {
        public IeTvpGanIpAddress adr { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var localsadr = new IeTvpGanIpAddress();
            localsadr.Decode(frame, cursor, context);
            this.adr = localsadr;
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeLocationStatus
    {
        public byte Length { get; internal set; }
        public byte Spare { get; internal set; }
        public byte LS { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.LS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeServingGANCTableIndicator
    {
        public byte Length { get; internal set; }
        public byte Spare { get; internal set; }
        public byte SUTI { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            // SUTI is the lowest bit, so it is 0 or 1. For example, byte 0x01 gives SUTI 1.
            this.SUTI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeGatCipherResponse
    {
        public byte Length { get; internal set; }
        public byte Spare { get; internal set; }
        public IeCipherResponse cipherResponse { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // After this read the cursor is four bits into the byte, and IeCipherResponse.Decode
            // continues from that bit position.
            this.Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            var localscipherResponse = new IeCipherResponse();
            localscipherResponse.Decode(frame, cursor, context);
            this.cipherResponse = localscipherResponse;
        }
    }
}
