/*
 * Carries a list of PdcpEntityParams items after the MelvovoObjectFrame base data. The three
 * serialization members each handle the base part first and then the list. Each item encodes and
 * decodes itself, supplied through delegates. Keep the read order, the write order and the summed
 * size matching whenever a field is added.
 */
using System;
using NORRIRA.Equipment.Dto;
using System.Collections.ObjectModel;
using NORRIRA.Equipment.Frames.Melvovo.Items;
using System.IO;
using System.Collections.Generic;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Frames.Melvovo.Notifications
{
    [Serializable]
    [CLSCompliant(false)]
    public class PdcpEntityParamsChangedFrame : MelvovoObjectFrame
    {
        /// <summary>
        /// Gets the decoded entity QTY.
        /// </summary>
        public int EntityQty { get { return PdcpEntityParamsList.Count; } }

        private ReadOnlyCollection<PdcpEntityParams> _pdcpEntityParamsList;
        public ReadOnlyCollection<PdcpEntityParams> PdcpEntityParamsList { get { return _pdcpEntityParamsList; } internal set { _pdcpEntityParamsList = value; } }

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

            // Below version 1.0 nothing is read, so PdcpEntityParamsList stays null and EntityQty
            // throws NullReferenceException on it.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // Decoded items are exposed only as a ReadOnlyCollection, so outside code cannot
                // change the list's contents through the public getter.
                PdcpEntityParamsList = reader.DeserializeList<PdcpEntityParams>
                    (delegate(BinaryReader readerDelegate)
                     { return PdcpEntityParams.Deserialize(readerDelegate); }).AsReadOnly();
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            var writer = new BinaryWriter(output);

            PdcpEntityParamsList.Serialize(writer, delegate(BinaryWriter writerDelegate, PdcpEntityParams item)
                                                                { item.Serialize(writerDelegate); });

        }

        protected override int SerializeSize
        {
            get
            {
                // The sum must equal the bytes that Serialize produces: the base size plus the
                // per-item sizes the list reports.
                return base.SerializeSize +
                       PdcpEntityParamsList.SerializeSize(delegate(PdcpEntityParams item)
                                                                { return item.SerializeSize(); });
            }
        }

        #endregion
    }
}
