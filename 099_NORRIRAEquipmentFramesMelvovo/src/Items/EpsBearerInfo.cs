/*
 * Describes one bearer: an ID, a default-bearer flag, a context ID, a linked bearer ID, and two
 * optional parts, a QoS block and a TFT, each guarded by its own presence flag. Serialize writes a
 * two-byte version header, the fixed fields, then each flag followed by its part only when the
 * flag is true. Deserialize reads the same sequence and reads a part only after a true flag.
 * SerializeSize adds the same sizes, so the three methods must change together. The flags and the
 * optional objects are set independently, so callers keep them consistent.
 */
using System;
using System.IO;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("EPS Bearer Information")]
    public class EpsBearerInfo : SerializableItem
    {
        /// <summary>
        /// Fixed to Version_1_0 by the constructor and written as the header by Serialize; the
        /// version read by Deserialize is not kept.
        /// </summary>
        private Version currentVersion;

        #region Properties     
        
        private byte epsBearerId;
        [DisplayName("EPS Bearer ID")]
        public byte EpsBearerId 
        {
            get
            {
                return this.epsBearerId;
            } 
            internal set
            {      
                if (value!= epsBearerId)
                {
                    this.epsBearerId=value;                 
                }
            }
        }

        private bool defaultBearer;
        [DisplayName("Default Bearer")]
        public bool DefaultBearer 
        {
            get
            {
                return this.defaultBearer;
            } 

            internal set
            {      
                this.defaultBearer = value;
            }
        }

        private uint contextId;
        [DisplayName("Context ID")]
        public uint ContextId 
        {
            get
            {
                return this.contextId;
            }

            internal set
            {
                this.contextId = value;
            }
        } 

        private byte epsLinkBearerId;
        [DisplayName("EPS Link Bearer ID")]
        public byte EpsLinkBearerId 
        {
            get
            {
                return this.epsLinkBearerId;
            }
            internal set
            {      
                this.epsLinkBearerId = value;
            }
        }


        /// <summary>
        /// Decides whether OptionalEpsEpsQos is written, read and counted; if it is true while
        /// OptionalEpsEpsQos is null, Serialize and SerializeSize throw.
        /// </summary>
        private bool qosPresent;
        [TextDecodeHidden]
        public bool QosPresent 
        {
            get
            {
                return this.qosPresent;
            } 

            internal set
            {      
                this.qosPresent = value;                
            }
        }

        private EpsEpsQos optionalEpsEpsQos;
        [TextDecodeHiddenDependency("QosPresent", false, typeof(NORRIRA.Configuration.EqualityDependencyEvaluator))]        
        public EpsEpsQos OptionalEpsEpsQos 
        {
            get
            {
                return this.optionalEpsEpsQos;
            } 
            internal set
            {      
                this.optionalEpsEpsQos = value;
            }
        }

        /// <summary>
        /// Decides whether OptionalEpsTft is written, read and counted; true with a null
        /// OptionalEpsTft makes Serialize and SerializeSize throw.
        /// </summary>
        private bool tftPresent;
        [TextDecodeHidden]
        public bool TftPresent 
        {
            get
            {
                return this.tftPresent;
            } 

            internal set
            {
                if (this.tftPresent != value)
                    this.tftPresent = value;
            }
        }

        private EpsTft optionalEpsTft;
        [TextDecodeHiddenDependency("TftPresent", false, typeof(NORRIRA.Configuration.EqualityDependencyEvaluator))]
        public EpsTft OptionalEpsTft 
        {
            get
            {
                return this.optionalEpsTft;
            } 
            internal set
            {      
                this.optionalEpsTft = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// All numbers zero, both flags false and both optional parts null, so this instance
        /// serializes to the 11-byte minimum.
        /// </summary>
        public EpsBearerInfo()
            : this(0, false, 0, 0, false, null, false, null)
        {
        }

        public EpsBearerInfo(Byte epsBearerId, Boolean defaultBearer, UInt32 contextId, Byte epsLinkBearerId, Boolean qosPresent, EpsEpsQos optionalEpsEpsQos, Boolean tftPresent, EpsTft optionalEpsTft)
        {
            this.currentVersion = SerializeVersion.Version_1_0;

            this.EpsBearerId = epsBearerId;
            this.DefaultBearer = defaultBearer;
            this.ContextId = contextId;
            this.EpsLinkBearerId = epsLinkBearerId;
            this.QosPresent = qosPresent;
            this.OptionalEpsEpsQos = optionalEpsEpsQos;
            this.TftPresent = tftPresent;
            this.OptionalEpsTft = optionalEpsTft;
        }
        #endregion

        #region Methods
        internal static EpsBearerInfo Deserialize(BinaryReader reader)
        {
            Int32 major = (Int32)reader.ReadByte();
            Int32 minor = (Int32)reader.ReadByte();
                        
            Version version = new Version(major, minor);

            // These defaults are returned unchanged when the stored version is below Version_1_0,
            // in which case only the two header bytes are read.
            Byte epsBearerId = 0;
            bool defaultBearer = false;
            UInt32 contextId = 0;
            Byte epsLinkBearerId = 0;
            bool qosPresent = false;
            EpsEpsQos epsEpsQos = null;
            bool tftPresent = false;
            EpsTft epsTft = null;

            if (version >= SerializeVersion.Version_1_0)
            {
                epsBearerId = reader.ReadByte();
                defaultBearer = reader.ReadBoolean();
                contextId = reader.ReadUInt32();
                epsLinkBearerId = reader.ReadByte();
                qosPresent = reader.ReadBoolean();
                // The QoS block lies between its flag and the TFT flag; reading it only after a
                // true flag keeps the reader aligned with what Serialize wrote.
                if (qosPresent)
                    epsEpsQos =  EpsEpsQos.Deserialize(reader);
                // The TFT flag is read even when no QoS block followed, because Serialize always
                // writes both flags.
                tftPresent = reader.ReadBoolean();
                if (tftPresent)
                    epsTft = EpsTft.Deserialize(reader);

            }

            return new EpsBearerInfo(epsBearerId, defaultBearer, contextId, epsLinkBearerId, qosPresent, epsEpsQos, tftPresent, epsTft);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);

            // BinaryWriter writes the byte and bool fields as one byte each and ContextId as four
            // little-endian bytes, matching the reads in Deserialize.
            writer.Write(this.EpsBearerId);
            writer.Write(this.DefaultBearer);
            writer.Write(this.ContextId);
            writer.Write(this.EpsLinkBearerId);
            writer.Write(this.QosPresent);
            if (this.QosPresent)
                this.OptionalEpsEpsQos.Serialize(writer);
            writer.Write(this.TftPresent);
            if (this.TftPresent)
                this.OptionalEpsTft.Serialize(writer);
        }

        internal override int SerializeSize()
        {
            // Example: 2 header bytes + 1 + 1 + 4 + 1 + 1 for the QoS flag + 1 for the TFT flag
            // gives 11 with no optional parts; a QoS block adds its fixed 19 for 30; a TFT adds
            // whatever OptionalEpsTft.SerializeSize() returns.
            return 2 + sizeof(Byte) + sizeof(Boolean) + sizeof(UInt32) + sizeof(Byte) + sizeof(Boolean) + (this.QosPresent ? this.OptionalEpsEpsQos.SerializeSize() : 0) + sizeof(Boolean)  + (this.TftPresent ? this.OptionalEpsTft.SerializeSize() : 0);
        }
        #endregion
    }
}
