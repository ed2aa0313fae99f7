/*
 * Groups five physical-layer configuration objects and serializes them as one record. The record
 * is a two-byte version header followed by each child's own record in the fixed order PUSCH, RACH,
 * SRS, PUCCH, PRACH. Deserialize reads the header, then hands the same reader to each child's
 * Deserialize in that order, so the child records must sit back to back in the stream.
 * SerializeSize adds the header to the children's sizes, so it changes whenever a child's layout
 * does.
 */
using System;
using System.ComponentModel;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    /// <summary>
    /// Radio Resource Control Information: physical configuration 
    /// </summary>
    [Serializable, CLSCompliant(false)]
    [DisplayName("Radio Resource Control Information")]
    public class RadioResourceControlInfo : SerializableItem
    {
        #region Member
        /// <summary>
        /// Set only in the constructor; the version read by Deserialize is not stored, so a
        /// round-tripped object is written back with Version_1_0.
        /// </summary>
        private Version currentVersion;
        private PhyPuschConfig pusch;
        private PhyRachConfig rach;
        private PhySrsConfig srs;
        private PhyPucchConfig pucch;
        private PhyPrachConfig prach;
        #endregion

        #region CTOR
        /// <summary>
        /// No argument is checked here, but Serialize and SerializeSize call a method on every
        /// child, so each one passed in must be non-null before either is used.
        /// </summary>
        public RadioResourceControlInfo(PhyPuschConfig pusch, PhyRachConfig rach,
            PhySrsConfig srs, PhyPucchConfig pucch, PhyPrachConfig prach)
        {
            currentVersion = SerializeVersion.Version_1_0;

            Pusch = pusch;
            Rach = rach;
            Srs = srs;
            Pucch = pucch;
            Prach = prach;
        }
        #endregion

        #region Property
        public PhyPuschConfig Pusch
        {
            get
            {
                return pusch;
            }
            internal set
            {
                pusch = value;
            }
        }

        public PhyRachConfig Rach
        {
            get
            {
                return rach;
            }
            internal set
            {
                rach = value;
            }
        }

        public PhySrsConfig Srs
        {
            get
            {
                return srs;
            }
            internal set
            {
                srs = value;
            }
        }

        public PhyPucchConfig Pucch
        {
            get
            {
                return pucch;
            }
            internal set
            {
                pucch = value;
            }
        }

        public PhyPrachConfig Prach
        {
            get
            {
                return prach;
            }
            internal set
            {
                prach = value;
            }
        }
        #endregion

        #region Callback
        #endregion

        #region private Method
        internal static RadioResourceControlInfo Deserialize(BinaryReader reader)
        {
            Byte majorVersion = reader.ReadByte();
            Byte minorVersion = reader.ReadByte();
            Version v = new Version(majorVersion, minorVersion);

            // These defaults come from each type's parameterless constructor and are what the
            // result holds when the header version is below 1.0. In that case nothing past the two
            // version bytes is read.
            PhyPuschConfig pusch = new PhyPuschConfig();
            PhyRachConfig rach = new PhyRachConfig();
            PhySrsConfig srs = new PhySrsConfig();
            PhyPucchConfig pucch = new PhyPucchConfig();
            PhyPrachConfig prach = new PhyPrachConfig();

            if (v >= SerializeVersion.Version_1_0)
            {
                // Each call consumes its child's record and leaves the reader at the next one, so
                // this order must match the writes in Serialize.
                pusch = PhyPuschConfig.Deserialize(reader);
                rach = PhyRachConfig.Deserialize(reader);
                srs = PhySrsConfig.Deserialize(reader);
                pucch = PhyPucchConfig.Deserialize(reader);
                prach = PhyPrachConfig.Deserialize(reader);
            }

            return new RadioResourceControlInfo(pusch, rach, srs, pucch, prach);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);

            // Each child writes its own version header and fields, so the nested records appear in
            // the stream exactly in this sequence.
            Pusch.Serialize(writer);
            Rach.Serialize(writer);
            Srs.Serialize(writer);
            Pucch.Serialize(writer);
            Prach.Serialize(writer);
        }

        internal override Int32 SerializeSize()
        {
            // For example, if every child reported 6 bytes, the total would be 2 + 5 × 6 = 32.
            return 2 + Pusch.SerializeSize() + Rach.SerializeSize() + Srs.SerializeSize()
                + Pucch.SerializeSize() + Prach.SerializeSize();
        }
        #endregion
    }
}
