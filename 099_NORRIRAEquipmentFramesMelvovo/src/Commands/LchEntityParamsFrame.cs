/*
 * Carries the list of MacLchEntityParams after the base frame's data. For version 1.0 and later,
 * Deserialize reads the list with ObjectFrameSerializationHelper and
 * MacLchEntityParams.Deserialize. Serialize and SerializeSize hand the same list to the helper
 * with each item's own Serialize and SerializeSize, so the per-item read, write and size must
 * describe one layout.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Equipment.Frames.Melvovo.Items;

namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    [Serializable]
    [CLSCompliant(false)]
    public class LchEntityParamsFrame : MelvovoObjectFrame
    {
        private static Version currentVersion;
        private ReadOnlyCollection<MacLchEntityParams> macLchEntities;
        /// <summary>
        /// Gets the MAC LCH configurations for all active MAC LCH Entities.
        /// </summary>
        [DisplayName("MAC LCH Entities")]
        public ReadOnlyCollection<MacLchEntityParams> MacLchEntities
        {
            get { return macLchEntities; }
            internal set { macLchEntities = value; }
        }

        internal static Version CurrentVersion
        {
            get { return currentVersion; }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            var reader = new BinaryReader(input);
            
            // Older versions read nothing here, and MacLchEntities keeps its previous value.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                var list = ObjectFrameSerializationHelper.DeserializeList(reader,
                                                                          r => MacLchEntityParams.Deserialize(r));
                // Stored as a read-only view over the deserialized list rather than as a copy.
                this.MacLchEntities = list.AsReadOnly();
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            
            var writer = new BinaryWriter(output);
            // MacLchEntities must be set; items are written in collection order, the same order
            // Deserialize reads them back.
            ObjectFrameSerializationHelper.Serialize(writer, MacLchEntities, (w, item) => item.Serialize(w));
        }

        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize + ObjectFrameSerializationHelper.SerializeSize(MacLchEntities, item => item.SerializeSize());
            }
        }

        static LchEntityParamsFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }
    }
}
