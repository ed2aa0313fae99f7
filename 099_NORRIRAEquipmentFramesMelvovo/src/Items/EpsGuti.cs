/*
 * Holds an identifier made of a nested EpsPlmnId, a 16-bit group ID, an 8-bit code and a 32-bit
 * TMSI value, and turns it into and out of a versioned binary record. The nested EpsPlmnId reads
 * and writes itself through its own Deserialize and Serialize, right after the two-byte header and
 * before the fixed fields. Its size therefore enters SerializeSize.
 */
using System;
using System.ComponentModel;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("GUTI")]
    public class EpsGuti : SerializableItem
    {
        /// <summary>
        /// Set to Version_1_0 by the constructor and written as the header; the version read by
        /// Deserialize is discarded.
        /// </summary>
        private Version currentVersion;

        #region Properties
        private EpsPlmnId plmnId;
        public EpsPlmnId EpsPlmnId
        {
            get
            {
                return this.plmnId;
            } 

            internal set
            {      
                this.plmnId = value;
            }
        }

        private UInt16 mmeGroupId;
        [DisplayName("MME Group ID")]
        public UInt16 EpsMmeGroupId
        {
            get
            {
                return this.mmeGroupId;
            } 

            internal set
            {
                this.mmeGroupId = value;
            }
        }

        

        private byte mmeCode;
        [DisplayName("MME Code")]
        public Byte EpsMmeCode 
        {
            get
            {
                return this.mmeCode;
            } 

            internal set
            {
                this.mmeCode = value;
            }
        }

        private uint mTmsi;
        [DisplayName("MME TMSI")]
        public uint EpsMtmsi 
        {
            get
            {
                return this.mTmsi;
            } 

            internal set
            {  
                this.mTmsi = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The constructor does not check epsPlmnId; a null value makes Serialize and SerializeSize
        /// throw.
        /// </summary>
        public EpsGuti(EpsPlmnId epsPlmnId, UInt16 epsMmeGroupId, Byte epsMmeCode, UInt32 epsMtmsi)
        {
            this.currentVersion = SerializeVersion.Version_1_0;

            this.EpsPlmnId = epsPlmnId;
            this.EpsMmeGroupId = epsMmeGroupId;
            this.EpsMmeCode = epsMmeCode;
            this.EpsMtmsi = epsMtmsi;
        }
        #endregion

        #region Methods
        internal static EpsGuti Deserialize(BinaryReader reader)
        {
            Int32 major = (Int32)reader.ReadByte();
            Int32 minor = (Int32)reader.ReadByte();
            Version version = new Version(major, minor);
            // Built from two zero arguments and returned when the stored version is below
            // Version_1_0, in which case nothing after the header is read.
            EpsPlmnId epsPlmnId = new EpsPlmnId(0, 0);
            UInt16 epsMmeGroupId = 0;
            Byte epsMmeCode = 0;
            UInt32 epsMtmsi = 0;
                        
            if (version >= SerializeVersion.Version_1_0)
            {
                // The PLMN part is read first because Serialize writes it before the group ID; the
                // fixed fields follow as 2, 1 and 4 bytes.
                epsPlmnId = EpsPlmnId.Deserialize(reader);
                epsMmeGroupId = reader.ReadUInt16();
                epsMmeCode = reader.ReadByte();
                epsMtmsi = reader.ReadUInt32();
            }

            return new EpsGuti(epsPlmnId, epsMmeGroupId, epsMmeCode, epsMtmsi);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);
            this.EpsPlmnId.Serialize(writer);
            writer.Write(this.EpsMmeGroupId);
            writer.Write(this.EpsMmeCode);
            writer.Write(this.EpsMtmsi);
        }

        internal override int SerializeSize()
        {
            // 2 header bytes + the PLMN size + 2 + 1 + 4, that is 9 bytes plus whatever
            // EpsPlmnId.SerializeSize() returns.
            return 2 + this.EpsPlmnId.SerializeSize() + sizeof(UInt16) + sizeof(Byte) + sizeof(UInt32);
        }
        #endregion
    }
}
