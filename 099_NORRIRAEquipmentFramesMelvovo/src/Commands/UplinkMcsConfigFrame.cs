/*
 * Holds a list of UplinkMcsConfig items after the base frame fields. Reading, writing and sizing
 * the list all go through ObjectFrameSerializationHelper, and each item supplies its own per-item
 * Deserialize, Serialize or SerializeSize in a lambda. The base part is always handled before the
 * list, and the list is read only when the stored version is at least 1.0.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Equipment.Frames.Melvovo.Items;

namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    /// <summary>
    /// Modulation and Coding Scheme (MCS) Configuration
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class UplinkMcsConfigFrame : MelvovoObjectFrame
    {
        private static readonly Version currentVersion = SerializeVersion.Version_1_0;

        /// <summary>
        /// DisplayName supplies the label that UI components such as property grids show for this
        /// property. The setter is internal, and the collection is read-only, so outside code
        /// cannot replace or edit the list.
        /// </summary>
        [DisplayName("Uplink MCS Configuration List")]
        public ReadOnlyCollection<UplinkMcsConfig> UplinkMcsConfigList { get; internal set; }

        /// <summary>
        /// Gets the current version.
        /// </summary>
        /// <value>The current version.</value>
        internal static Version CurrentVersion
        {
            get { return UplinkMcsConfigFrame.currentVersion; }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            // The base fields precede the list in the stream, so they are read first.
            base.Deserialize(input, serializedVersion);
            BinaryReader reader = new BinaryReader(input);
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // The helper drives the list decoding and calls the lambda to read each item with
                // the same reader. The result is wrapped with AsReadOnly to match the property's
                // type.
                this.UplinkMcsConfigList = ObjectFrameSerializationHelper.DeserializeList(reader, (itemReader) =>
                {
                    return UplinkMcsConfig.Deserialize(itemReader);
                }).AsReadOnly();
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            BinaryWriter writer = new BinaryWriter(output);

            // Write-side counterpart of DeserializeList: the helper handles the list structure and
            // each item writes itself through the shared writer, in list order.
            ObjectFrameSerializationHelper.Serialize(writer, UplinkMcsConfigList, (itemWriter, item) =>
            {
                item.Serialize(itemWriter);
            });
        }

        protected override Int32 SerializeSize
        {
            get
            {
                // The list's size comes from the helper, which uses each item's SerializeSize. It
                // is added to the base size, mirroring what Serialize writes.
                return base.SerializeSize + ObjectFrameSerializationHelper.SerializeSize(UplinkMcsConfigList, item =>
                {
                    return item.SerializeSize();
                });
            }
        }
    }
}
