/*
 * Carries a list of MacLchEntityParams items, placed after whatever MelvovoObjectFrame handles for
 * itself. Deserialize, Serialize and SerializeSize each deal with the base part first and then the
 * list. The write order, the read order and the size sum must therefore stay in step. Each item's
 * own Deserialize, Serialize and SerializeSize do the per-item work, passed in through anonymous
 * delegates.
 */
using System;
using NORRIRA.Equipment.Dto;
using System.Collections.ObjectModel;
using System.IO;
using System.Collections.Generic;
using NORRIRA.Equipment.Frames.Melvovo.Items;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Frames.Melvovo.Notifications
{
    [Serializable]
    [CLSCompliant(false)]
    public class LchEntityParamsChangedFrame : MelvovoObjectFrame
    {
        /// <summary>
        /// Gets the decoded entity QTY.
        /// </summary>
        public int EntityQty { get { return MacLchEntityList.Count; } }

        private ReadOnlyCollection<MacLchEntityParams> _macLchEntityList;
        public ReadOnlyCollection<MacLchEntityParams> MacLchEntityList
        {
            get { return _macLchEntityList; }
            internal set { _macLchEntityList = value; }
        }

        #region Serialization

        private static Version currentVersion = SerializeVersion.Version_1_0;
        internal static Version CurrentVersion
        {
            get { return currentVersion; }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            var reader = new BinaryReader(input);

            // Data stamped with a version below 1.0 leaves the list null, and EntityQty then
            // throws NullReferenceException.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // The list is wrapped read-only, so holders of the public getter cannot add or
                // remove items. Only the internal setter can replace it.
                MacLchEntityList = reader.DeserializeList<MacLchEntityParams>
                    (delegate(BinaryReader readerDelegate)
                     { return MacLchEntityParams.Deserialize(readerDelegate); }).AsReadOnly();
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            var writer = new BinaryWriter(output);

            // Written after base.Serialize, so Deserialize, which reads the base first, finds the
            // list where it left off.
            MacLchEntityList.Serialize(writer, delegate(BinaryWriter writerDelegate, MacLchEntityParams item)
                                                            { item.Serialize(writerDelegate); });

        }

        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize +
                       MacLchEntityList.SerializeSize(delegate(MacLchEntityParams item)
                                                            { return item.SerializeSize(); });
            }
        }

        #endregion
    }
}
