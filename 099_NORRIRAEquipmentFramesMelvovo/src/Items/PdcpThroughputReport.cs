/*
 * Wraps a list of per-bearer throughput records as one serializable PDCP throughput report.
 * Serialize writes a two-byte version header and passes the list to
 * ObjectFrameSerializationHelper, which calls each item's own Serialize. Deserialize reads the
 * header and, for version 1.0 or later, rebuilds the list through the same helper using
 * PdcpRbFlowParams.Deserialize. SerializeSize adds the header's 2 bytes to the size the helper
 * computes from each item's SerializeSize.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Equipment.Frames.Melvovo.Items;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [CLSCompliant(false)]
    [System.ComponentModel.DisplayName("PDCP Throughput")]
    [Serializable]
    public class PdcpThroughputReport : SerializableItem
    {
        #region private members

        private Version currentVersion;		//Version_1_0 = 1.0
        private System.Collections.ObjectModel.ReadOnlyCollection<PdcpRbFlowParams> entityList;

        #endregion

        #region ctor

        /// <summary>
        /// Initializes a new instance of the PdcpThroughputReport class.
        /// </summary>
        public PdcpThroughputReport(System.Collections.ObjectModel.ReadOnlyCollection<PdcpRbFlowParams> entityList)
        {
            this.currentVersion = SerializeVersion.Version_1_0;

            this.EntityList = entityList;
        }

        #endregion

        #region properties

        [System.ComponentModel.DisplayName("Number of Entities")]
        public int EntityQty { get { return this.EntityList.Count; } }

        [System.ComponentModel.DisplayName("PDCP RB Throughput Parameters")]
        public System.Collections.ObjectModel.ReadOnlyCollection<PdcpRbFlowParams> EntityList { get { return this.entityList; } internal set { this.entityList = value; } }

        #endregion

        #region internal methods

        internal static PdcpThroughputReport Deserialize(BinaryReader reader)
        {
            int sqnMajorVersion = reader.ReadByte();
            int sqnMinorVersion = reader.ReadByte();
            Version version = new Version(sqnMajorVersion, sqnMinorVersion);
            // Starts as an empty read-only list, so a stream tagged below Version_1_0 produces a
            // report with zero entities rather than a null list.
            System.Collections.ObjectModel.ReadOnlyCollection<PdcpRbFlowParams> entityList = new System.Collections.Generic.List<PdcpRbFlowParams>().AsReadOnly();
            // The helper drives the loop over entries; the delegate deserializes one entry and
            // must consume exactly the bytes that entry's Serialize wrote, or later entries are
            // misread.
            if (version >= SerializeVersion.Version_1_0)
                entityList = DataModel.ObjectFrameSerializationHelper.DeserializeList<PdcpRbFlowParams>(reader, delegate(BinaryReader binaryReader) { return PdcpRbFlowParams.Deserialize(binaryReader); }).AsReadOnly();

            return new PdcpThroughputReport(entityList);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);
            // Each item writes its own two-byte version header before its fields.
            NORRIRA.DataModel.ObjectFrameSerializationHelper.Serialize<PdcpRbFlowParams>(writer, this.EntityList, delegate(BinaryWriter binaryWriter, PdcpRbFlowParams item)
            {
                item.Serialize(binaryWriter);
            });
        }

        internal override int SerializeSize()
        {
            // The 2 covers only this report's version header; the per-item sizes, 11 bytes each
            // from PdcpRbFlowParams, come back through the helper call.
            return 2 + NORRIRA.DataModel.ObjectFrameSerializationHelper.SerializeSize<PdcpRbFlowParams>(this.EntityList, delegate(PdcpRbFlowParams item) { return item.SerializeSize(); });
        }

        #endregion
    }
}
