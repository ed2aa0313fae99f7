/*
 * Turns the version-5 header of a sniffed IP frame into a fixed 21-byte big-endian record and
 * reads it back. ToByteArray writes the version byte and then each field at a fixed offset. Decode
 * reads the same fields in the same order from a frame through a shared cursor. Clear resets the
 * instance so it can be filled again, and PortEntry is held alongside the fields but is never part
 * of the byte form.
 */
namespace NORRIRA.Equipment.Data.IPSniffing {
    using System;

    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Services;

    /// <summary>
    /// The properties store and return their backing fields unchanged, with no checks on the
    /// values.
    /// </summary>
    public class IPSnifferFrameHeader {
        private uint timeStampHighOrder;

        private uint timeStampLowOrder;

        private ushort realPackageSize;

        private ushort capturedPackageSize;

        private ServiceType serviceType;

        private SnifferDirection direction;

        private uint serviceSessionIdentity;

        private IPSniffingFilter filterMode;

        private byte mediaType;

        /// <summary>
        /// Version 5. Adds Byte MediaType.
        /// </summary>
        /// <remarks>
        /// Version 4. Does not have UInt16 BodyLength. Adds UInt16 CapturedPackageSize, ServiceType Service, SnifferDirection Direction, UInt32 ServiceSessionIdentity, byte UsedFilter, and string . Changes Int32 PackageSize to UInt16 RealPackageSize. Deletes string PackageContent which is placed at the end of the IPSniffer Frame.
        /// </remarks>
        private const byte HeaderVersion = 5;

        /// <summary>
        /// With HeaderVersion at 5 this yields 21 bytes: 1 for the version, 4 and 4 for the
        /// timestamps, 2 and 2 for the sizes, 1 each for service and direction, 4 for the session
        /// id, and 1 each for filter and media type. Setting the version to 4 gives 20 and anything
        /// below 4 gives 15, so ToByteArray's last write would then fall outside the array.
        /// </summary>
        private const int HeaderLength = HeaderVersion < 4 ? 15 : (HeaderVersion == 4 ? 20 : 21);

        /// <summary>
        /// This is a public MediaType value; GenerateEthernetHeader does not treat it specially.
        /// </summary>
        public const byte MediaTypeWifi = 16;

        private PortEntry portEntry;

        [CLSCompliant(false)]
        public UInt32 TimeStampHighOrder {
            get {
                return this.timeStampHighOrder;
            }

            set {
                this.timeStampHighOrder = value;
            }
        }

        [CLSCompliant(false)]
        public UInt32 TimeStampLowOrder {
            get {
                return this.timeStampLowOrder;
            }

            set {
                this.timeStampLowOrder = value;
            }
        }

        /// <summary>
        /// For uncaptured body, this equals <see cref="NORRIRA.Equipment.Data.IPSniffing.IPSnifferFrameHeader.CapturedPackageSize"/>.
        /// </summary>
        [CLSCompliant(false)]
        public UInt16 RealPackageSize {
            get {
                return this.realPackageSize;
            }

            set {
                this.realPackageSize = value;
            }
        }

        [CLSCompliant(false)]
        public UInt16 CapturedPackageSize {
            get {
                return this.capturedPackageSize;
            }

            set {
                this.capturedPackageSize = value;
            }
        }

        [CLSCompliant(false)]
        public ServiceType ServiceType {
            get {
                return this.serviceType;
            }

            set {
                this.serviceType = value;
            }
        }

        [CLSCompliant(false)]
        public SnifferDirection Direction {
            get {
                return this.direction;
            }

            set {
                this.direction = value;
            }
        }

        [CLSCompliant(false)]
        public UInt32 ServiceSessionIdentity {
            get {
                return this.serviceSessionIdentity;
            }

            set {
                this.serviceSessionIdentity = value;
            }
        }

        [CLSCompliant(false)]
        public IPSniffingFilter FilterMode {
            get {
                return this.filterMode;
            }

            set {
                this.filterMode = value;
            }
        }

        public byte MediaType {
            get {
                return this.mediaType;
            }

            set {
                this.mediaType = value;
            }
        }

        /// <summary>
        /// True only for MediaType 9. Every other value gives false, including MediaTypeWifi (16)
        /// and 0 after Clear.
        /// </summary>
        public bool GenerateEthernetHeader {
            get {
                return MediaType == 9 ? true : false;
            }
        }

        public PortEntry PortEntry {
            get {
                return this.portEntry;
            }

            set {
                this.portEntry = value;
            }
        }

        /// <summary>
        /// Outputs a byte array representation of this header.
        /// </summary>
        public byte[] ToByteArray() {
            // The array length is fixed by HeaderLength. Every offset below is summed from field
            // sizes and must stay below it.
            byte[] bytes = new byte[HeaderLength];

            // Byte 0 carries the format version, which Decode skips without reading.
            bytes[0] = IPSnifferFrameHeader.HeaderVersion;
            // The timestamp halves go big-endian at offsets 1 and 5, then the real and captured
            // sizes at 9 and 11.
            DataModel.DataBitConverter.FromUInt32BigEndian(TimeStampHighOrder, bytes, sizeof(byte));
            DataModel.DataBitConverter.FromUInt32BigEndian(TimeStampLowOrder, bytes, sizeof(byte) + sizeof(UInt32));
            DataModel.DataBitConverter.FromUInt16BigEndian(RealPackageSize, bytes, sizeof(byte) + sizeof(UInt32) * 2);
            DataModel.DataBitConverter.FromUInt16BigEndian(CapturedPackageSize, bytes, sizeof(byte) + sizeof(UInt32) * 2 + sizeof(UInt16));
            // ServiceType and Direction are cast to a single byte each, at offsets 13 and 14. Any
            // enum value above 255 loses its high bits.
            bytes[sizeof(byte) + sizeof(UInt32) * 2 + sizeof(UInt16) * 2] = (byte)ServiceType;
            bytes[sizeof(byte) + sizeof(UInt32) * 2 + sizeof(UInt16) * 2 + sizeof(byte)] = (byte)Direction;
            // The session id takes offsets 15 to 18, so FilterMode lands at 19 and MediaType fills
            // the last byte, 20.
            DataModel.DataBitConverter.FromUInt32BigEndian(ServiceSessionIdentity, bytes, sizeof(byte) + sizeof(UInt32) * 2 + sizeof(UInt16) * 2 + sizeof(byte) * 2);
            bytes[sizeof(byte) + sizeof(UInt32) * 2 + sizeof(UInt16) * 2 + sizeof(byte) * 2 + sizeof(UInt32)] = (byte)FilterMode;
            bytes[sizeof(byte) + sizeof(UInt32) * 2 + sizeof(UInt16) * 2 + sizeof(byte) * 2 + sizeof(UInt32) + sizeof(byte)] = MediaType;
            return bytes;
        }

        [CLSCompliant(false)]
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context) {
            // Moves the cursor past the version byte without checking it. The caller must
            // therefore leave the cursor on the first byte of the header.
            cursor.ArrayIndex++;
            // Each read passes the same cursor and follows the field order and widths of
            // ToByteArray, so the two stay symmetric only if both are changed together.
            TimeStampHighOrder = DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor);
            TimeStampLowOrder = DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor);
            RealPackageSize = DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            CapturedPackageSize = DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            ServiceType = (ServiceType)DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Direction = (SnifferDirection)DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ServiceSessionIdentity = DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor);
            FilterMode = (IPSniffingFilter)DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MediaType = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        /// <summary>
        /// Returns every field to its zero state so a reused instance carries nothing over from the
        /// previous frame.
        /// </summary>
        internal void Clear() {
            TimeStampHighOrder = 0;
            TimeStampLowOrder = 0;
            RealPackageSize = 0;
            CapturedPackageSize = 0;
            ServiceType = 0;
            Direction = 0;
            ServiceSessionIdentity = 0;
            // FilterMode is reset to its named Undefined member rather than to a numeric 0.
            FilterMode = IPSniffingFilter.Undefined;
            MediaType = 0;
            // PortEntry is also released, because the other fields reset here do not cover it.
            PortEntry = null;
        }

        /// <summary>
        /// Unlike ToByteArray, this uses BitConverter, so the bytes come out in host byte order
        /// rather than big-endian.
        /// </summary>
        private static void FromUInt32(UInt32 value, byte[] bytes, int offset) {
            byte[] byteValues = BitConverter.GetBytes(value);

            // Copies only when more bytes remain after offset than the value needs, otherwise
            // leaving the array untouched. For example, offset 15 in a 21-byte array leaves 6
            // bytes, which is more than 4, so bytes 15 to 18 are written.
            if (bytes.Length - offset > byteValues.Length) {
                for (int i = 0; i < byteValues.Length; i++) {
                    bytes[offset + i] = byteValues[i];
                }
            }
        }

        /// <summary>
        /// Follows the same rule as FromUInt32 but for two bytes in host order, so at least three
        /// bytes must remain after offset.
        /// </summary>
        private static void FromUInt16(UInt16 value, byte[] bytes, int offset) {
            byte[] byteValues = BitConverter.GetBytes(value);

            if (bytes.Length - offset > byteValues.Length) {
                for (int i = 0; i < byteValues.Length; i++) {
                    bytes[offset + i] = byteValues[i];
                }
            }
        }
    }
}
