namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;

    /// <summary>
    /// Represents the NAS information.
    /// </summary>
    [Serializable]
    [DisplayName("NAS Information")]
    [CLSCompliant(false)]
    public class NasInfo : SerializableItem
    {
        /// <summary>
        /// The current serialization version.
        /// </summary>
        private Version currentVersion;
        private EmmPlmnSelectMode plmnSelectMode;
        private ReadOnlyCollection<EpsPdnAddress> pdns;
        private bool emmRegistered;
        private bool rrcConnected;
        private EpsIntegrityAlgorithm integrityAlgo;
        private EpsCipheringAlgorithm cipheringAlgo;

        /// <summary>
        /// Initializes a new instance of the <see cref="NasInfo"/> class.
        /// </summary>
        /// <param name="plmnSelectMode">The PLMN selection mode.</param>
        /// <param name="pdns">The PDNs.</param>
        /// <param name="emmRegistered">A value indicating whether the EMM state is registered.</param>
        /// <param name="rrcConnected">A value indicating whether the RRC state is connected.</param>
        /// <param name="integrityAlgo">The integrity algorithm.</param>
        /// <param name="cipheringAlgo">The ciphering algorithm.</param>
        public NasInfo(EmmPlmnSelectMode plmnSelectMode, ReadOnlyCollection<EpsPdnAddress> pdns, bool emmRegistered,
            bool rrcConnected, EpsIntegrityAlgorithm integrityAlgo, EpsCipheringAlgorithm cipheringAlgo)
        {
            // Every instance, including one built by Deserialize, is written back in the current
            // layout.
            this.currentVersion = SerializeVersion.Version_1_0;
            this.PlmnSelectMode = plmnSelectMode;
            this.Pdns = pdns;
            this.EmmRegistered = emmRegistered;
            this.RrcConnected = rrcConnected;
            this.IntegrityAlgo = integrityAlgo;
            this.CipheringAlgo = cipheringAlgo;
        }

        /// <summary>
        /// Gets the PLMN selection mode.
        /// </summary>
        [DisplayName("PLMN Selection Mode")]
        public EmmPlmnSelectMode PlmnSelectMode
        {
            get
            {
                return this.plmnSelectMode;
            }

            internal set
            {
                this.plmnSelectMode = value;
            }
        }

        /// <summary>
        /// Gets the quantity of PDNs.
        /// </summary>
        [DisplayName("Number of PDNs")]
        public int PdnQty
        {
            get
            {
                // The PDN list is dereferenced without a null check. The constructor accepts a
                // null list, and PdnQty, Serialize and SerializeSize all require a non-null one.
                return this.Pdns.Count;
            }
        }

        /// <summary>
        /// Gets the PDNs.
        /// </summary>
        [DisplayName("PDNs")]
        public ReadOnlyCollection<EpsPdnAddress> Pdns
        {
            get
            {
                return this.pdns;
            }

            internal set
            {
                this.pdns = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the EMM state is registered.
        /// </summary>
        [DisplayName("EMM State is Registered")]
        public bool EmmRegistered
        {
            get
            {
                return this.emmRegistered;
            }

            internal set
            {
                this.emmRegistered = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the RRC state is connected.
        /// </summary>
        [DisplayName("RRC State is Connected")]
        public bool RrcConnected
        {
            get
            {
                return this.rrcConnected;
            }

            internal set
            {
                this.rrcConnected = value;
            }
        }

        /// <summary>
        /// Gets the integrity algorithm.
        /// </summary>
        [DisplayName("NAS Integrity Algorithm")]
        public EpsIntegrityAlgorithm IntegrityAlgo
        {
            get
            {
                return this.integrityAlgo;
            }

            internal set
            {
                this.integrityAlgo = value;
            }
        }

        /// <summary>
        /// Gets the ciphering algorithm.
        /// </summary>
        [DisplayName("NAS Ciphering Algorithm")]
        public EpsCipheringAlgorithm CipheringAlgo
        {
            get
            {
                return this.cipheringAlgo;
            }

            internal set
            {
                this.cipheringAlgo = value;
            }
        }

        /// <summary>
        /// Deserializes the class instance from the serialization stream.
        /// </summary>
        /// <param name="reader">The BinaryReader to read from.</param>
        /// <returns>Returns the deserialized instance.</returns>
        internal static NasInfo Deserialize(BinaryReader reader)
        {
            var majorVersion = reader.ReadByte();
            var minorVersion = reader.ReadByte();
            var version = new Version(majorVersion, minorVersion);
            // These defaults apply only to a stream older than 1.0, where none of the fields below
            // are read.
            var plmnSelectMode = EmmPlmnSelectMode.EmmSelectPlmnAutomatic;
            // An empty list is used instead of null so that PdnQty, Serialize and SerializeSize
            // work on an instance loaded from an old stream.
            var pdns = new List<EpsPdnAddress>().AsReadOnly();
            var emmRegistered = false;
            var rrcConnected = false;
            // The fallback algorithms are the named Eia7 and Eea7 members, not the enum's zero
            // value.
            var integrityAlgo = EpsIntegrityAlgorithm.EpsIntegrityAlgorithmEia7;
            var cipheringAlgo = EpsCipheringAlgorithm.EpsCipheringAlgorithmEea7;

            if (version >= SerializeVersion.Version_1_0)
            {
                // Enums are read as raw Int32 values to match the (int) casts in Serialize.
                // Unnamed values pass through without a check.
                plmnSelectMode = (EmmPlmnSelectMode)reader.ReadInt32();
                // The list framing belongs to ObjectFrameSerializationHelper, so it must be read
                // with DeserializeList to match the Serialize call used when saving. Each element
                // carries its own versioned layout through EpsPdnAddress.
                pdns = ObjectFrameSerializationHelper.DeserializeList<EpsPdnAddress>(
                    reader,
                    binaryReader => EpsPdnAddress.Deserialize(binaryReader)).AsReadOnly();
                // BinaryReader.ReadBoolean consumes one byte, which matches the 1-byte entries in
                // SerializeSize.
                emmRegistered = reader.ReadBoolean();
                rrcConnected = reader.ReadBoolean();
                integrityAlgo = (EpsIntegrityAlgorithm)reader.ReadInt32();
                cipheringAlgo = (EpsCipheringAlgorithm)reader.ReadInt32();
            }

            return new NasInfo(
                plmnSelectMode,
                pdns,
                emmRegistered,
                rrcConnected,
                integrityAlgo,
                cipheringAlgo);
        }

        /// <summary>
        /// The method specifies serialization to a serialization stream.
        /// </summary>
        /// <param name="writer">A BinaryWriter to write to.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);
            // Fields are untagged, so this order must stay identical to Deserialize. The PDN list
            // sits between the selection mode and the two flags.
            writer.Write((int)this.PlmnSelectMode);
            // Each PDN writes itself, so a change to EpsPdnAddress changes this stream without a
            // change to NasInfo's version.
            ObjectFrameSerializationHelper.Serialize<EpsPdnAddress>(
                writer,
                this.Pdns,
                (binaryWriter, item) => item.Serialize(binaryWriter));
            writer.Write(this.EmmRegistered);
            writer.Write(this.RrcConnected);
            writer.Write((int)this.IntegrityAlgo);
            writer.Write((int)this.CipheringAlgo);
        }

        /// <summary>
        /// Gets the serialized size of this instance.
        /// </summary>
        /// <returns>Returns the serialized size.</returns>
        internal override int SerializeSize()
        {
            // This must track Serialize field for field. The fixed part is 2 + 4 + 1 + 1 + 4 + 4 =
            // 16 bytes, and the PDN list adds whatever the helper reports for the current
            // elements.
            Int32 infoSize = 2; // Serialize Version.
            infoSize += 4; // Plmn SelectMode.
            // The list size comes from the same helper that frames the list in Serialize, so the
            // framing is counted in one place.
            infoSize += ObjectFrameSerializationHelper.SerializeSize<EpsPdnAddress>(
                this.Pdns,
                item => item.SerializeSize());
            infoSize += 1; // EMM Registered.
            infoSize += 1; // RRC Connected.
            infoSize += 4; // Integrity Algorithm.
            infoSize += 4; // Ciphering Algorithm.

            return infoSize;
        }
    }
}
