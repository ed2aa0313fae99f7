/*
 * Carries a list of RlcRbEntityParams items after the MelvovoObjectFrame base data. Deserialize,
 * Serialize and SerializeSize each treat the base first and the list second. Per-item work is
 * handed to RlcRbEntityParams through delegates. The three members must agree on order and length,
 * or a frame written by one side will not read back on the other.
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
    public class RbParamsChangedFrame : MelvovoObjectFrame
    {
        /// <summary>
        /// Gets the decoded entity QTY.
        /// </summary>
        public int EntityQty { get { return RlcRbEntityParamsList.Count; } }

        private ReadOnlyCollection<RlcRbEntityParams> _rlcRbEntityParamsList;

        public ReadOnlyCollection<RlcRbEntityParams> RlcRbEntityParamsList
        {
            get { return _rlcRbEntityParamsList; }
            internal set { _rlcRbEntityParamsList = value; }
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

            // If the serialized version is under 1.0, the list is never assigned, so
            // RlcRbEntityParamsList is null and EntityQty throws NullReferenceException.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // AsReadOnly wraps the decoded list, so users of the public getter cannot modify
                // the items. Only the internal setter can replace it.
                RlcRbEntityParamsList = reader.DeserializeList<RlcRbEntityParams>
                    (delegate(BinaryReader readerDelegate)
                     { return RlcRbEntityParams.Deserialize(readerDelegate); }).AsReadOnly();
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            var writer = new BinaryWriter(output);

            // The list follows base.Serialize so that its bytes sit where Deserialize expects
            // them, right after the base data.
            RlcRbEntityParamsList.Serialize(writer, delegate(BinaryWriter writerDelegate, RlcRbEntityParams item)
                                                            { item.Serialize(writerDelegate); });

        }

        protected override int SerializeSize
        {
            get
            {
                // Adds the per-item sizes to the base size. This must track Serialize exactly.
                return base.SerializeSize +
                       RlcRbEntityParamsList.SerializeSize(delegate(RlcRbEntityParams item)
                                                                { return item.SerializeSize(); });
            }
        }

        #endregion
    }
}
