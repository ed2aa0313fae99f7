/*
 * Carries a list of PdcpEntityParams in a binary frame after the base frame's data. Serialize and
 * SerializeSize pass the list to ObjectFrameSerializationHelper with per-item delegates, and
 * Deserialize rebuilds it with the matching helper and PdcpEntityParams.Deserialize. The per-item
 * write, size and read delegates must therefore describe the same layout.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Equipment.Frames.Melvovo.Items;

namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    [Serializable]
    [CLSCompliant(false)]
    public class EntityPdcpParamsFrame : MelvovoObjectFrame
    {
        private static Version currentVersion;
        /// <summary>
        /// Exposed as a read-only collection so callers cannot add or remove entries; within the
        /// shown code, only Deserialize or internal code replaces the whole collection.
        /// </summary>
        private ReadOnlyCollection<PdcpEntityParams> pdcpEntities;
        /// <summary>
        /// Gets a list of PDCP entity params that are configured for the
        /// current Pdcp Config.
        /// </summary>
        public ReadOnlyCollection<PdcpEntityParams> PdcpEntities
        {
            get { return pdcpEntities; }
            internal set { pdcpEntities = value; }
        }
        internal static Version CurrentVersion
        {
            get
            {
                return currentVersion;
            }
        }
        
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            var reader = new BinaryReader(input);
            // Below version 1.0 nothing is read and PdcpEntities keeps its previous value.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                var entityList = ObjectFrameSerializationHelper.DeserializeList(reader,
                                                                                (BinaryReader r) => PdcpEntityParams.Deserialize(r));
                // AsReadOnly wraps the deserialized list in a read-only view rather than copying
                // it.
                PdcpEntities = entityList.AsReadOnly();
            }
        }

        /// <summary>
        /// Serializes the object using the latest version.
        /// </summary>
        /// <param name="output">The destination stream for serialized data.</param>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            
            var writer = new BinaryWriter(output);
            // PdcpEntities must be set. Each item writes itself through the shared writer in
            // collection order, which is the order Deserialize reads them back.
            ObjectFrameSerializationHelper.Serialize(writer, PdcpEntities, (w, item) => item.Serialize(w));
        }

        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize + ObjectFrameSerializationHelper.SerializeSize(PdcpEntities, item => item.SerializeSize());
            }
        }
        
        static EntityPdcpParamsFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }
    }
}
