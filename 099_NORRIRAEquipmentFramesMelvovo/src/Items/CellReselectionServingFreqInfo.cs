/*
 * Holds three cell-reselection values, a byte priority and two int thresholds, and turns them into
 * a binary record and back. Serialize writes two version bytes and then the three fields in
 * declaration order. Deserialize reads the same layout back and builds a new instance through the
 * full constructor. SerializeSize reports the 11-byte length of that record. Serialize and
 * Deserialize must keep the same field order and widths, because nothing in the record marks where
 * one field ends.
 */
namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    using System;
    using System.ComponentModel;
    using System.Web;
    using System.IO;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;

    /// <summary>
    /// Implements item CellReselectionServingFreqInfo
    /// </summary>
    [Serializable]
    [DisplayName("Cell Reselection Serving Frequency Information")]
    [CLSCompliant(false)]
    public class CellReselectionServingFreqInfo : SerializableItem
    {
        #region Private Members

        /// <summary>
        /// Version stamped into every record this instance writes. The constructor always sets it
        /// to Version_1_0, so a deserialized object writes Version_1_0 whatever version it was read
        /// with.
        /// </summary>
        Version currentVersion;

        private byte cellReselPriority;
        private int sNonIntraSearch;
        private int threshServingLow;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor for the CellReselectionServingFreqInfo object
        /// </summary>
        public CellReselectionServingFreqInfo() :
            this(0, 0, 0)
        {

        }

        /// <summary>
        /// Constructor for CellReselectionServingFreqInfo object.
        /// </summary>
        /// <param name="cellReselPriority"> cellReselPriority field.</param>
        /// <param name="sNonIntraSearch"> sNonIntraSearch field.</param>
        /// <param name="threshServingLow"> threshServingLow field.</param>
        public CellReselectionServingFreqInfo(byte cellReselPriority, int sNonIntraSearch, int threshServingLow)
        {
            // Values go through the internal setters, which only store them; no range checks are
            // made, so any byte or int is kept as given.
            currentVersion = SerializeVersion.Version_1_0;            
            this.CellReselPriority = cellReselPriority;
            this.SNonIntraSearch = sNonIntraSearch;
            this.ThreshServingLow = threshServingLow;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the cellReselPriority
        /// </summary>
        [DisplayName("Cell Reselection Priority")]
        public byte CellReselPriority
        {
            get
            {
                return cellReselPriority;
            }
            internal set
            {
                cellReselPriority = value;
            }
        }

        /// <summary>
        /// Gets the sNonIntraSearch
        /// </summary>
        [DisplayName("Threshold Non Intra Search (dB)")]
        public int SNonIntraSearch
        {
            get
            {
                return sNonIntraSearch;
            }
            internal set
            {
                sNonIntraSearch = value;
            }
        }

        /// <summary>
        /// Gets the threshServingLow
        /// </summary>
        [DisplayName("Threshold Serving Low (dB)")]
        public int ThreshServingLow
        {
            get
            {
                return threshServingLow;
            }
            internal set
            {
                threshServingLow = value;
            }
        }

        // <summary>
        /// Serialize the Serializable items.
        /// </summary>
        /// <param name="writer">Binary writer object.</param>        
        internal override void Serialize(BinaryWriter writer)
        {
            // Major and minor are each cast to one byte, and the reader rebuilds the version from
            // exactly these two bytes.
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            // cellReselPriority is a byte and takes 1 byte; the two ints follow at 4 bytes each,
            // giving 2 + 1 + 4 + 4 = 11 bytes in all.
            writer.Write(cellReselPriority);
            writer.Write(sNonIntraSearch);
            writer.Write(threshServingLow);
        }

        /// <summary>
        /// Deserialize the datas to item.
        /// </summary>        
        /// <param name="reader">BinaryReader object.</param>
        /// <returns>Item object.</returns>
        internal static CellReselectionServingFreqInfo Deserialize(BinaryReader reader)
        {
            int majorversion = reader.ReadByte();
            int minorversion = reader.ReadByte();
            Version majorMinorVersion = new Version(majorversion, minorversion);

            byte cellReselPriority = 0;
            int sNonIntraSearch = 0;
            int threshServingLow = 0;


            // Fields are read only when the stored version compares at least Version_1_0.
            // Otherwise they stay 0 and only the two version bytes are taken from the stream.
            if (majorMinorVersion >= SerializeVersion.Version_1_0)
            {
                cellReselPriority = reader.ReadByte();
                sNonIntraSearch = reader.ReadInt32();
                threshServingLow = reader.ReadInt32();

            }
            
            return new CellReselectionServingFreqInfo(cellReselPriority,sNonIntraSearch,threshServingLow);
        }

        /// <summary>
        /// Get size of the serailzed data.        
        /// </summary>
        /// <returns>Size of the data.</returns>
        internal override int SerializeSize()
        {
            // Two version bytes, one priority byte and two 4-byte ints; this must change together
            // with Serialize.
            return 2 + 4 + 4 + 1;
        }

        #endregion
    }
}
