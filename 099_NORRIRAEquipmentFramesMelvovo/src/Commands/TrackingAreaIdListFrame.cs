/*
 * Stores a tracking-area list together with a list-type value after the shared frame data.
 * Serialize writes the type as a 32-bit integer and then the list, and Deserialize reads them in
 * that order. SerializeSize counts 4 bytes for the type plus the list's own size. Deserialize
 * reads both fields whatever serializedVersion says.
 */
using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Equipment.Frames.Melvovo.Items;

namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    /// <summary> Represents a PD frame with tracking area ID list. </summary>
    [Serializable, CLSCompliant(false)]
    public class TrackingAreaIdListFrame : MelvovoObjectFrame
    {
        #region Fields

        /// <summary>
        /// Set to version 1.0 by the static constructor.
        /// </summary>
        private static Version currentVersion;
        /// <summary>
        /// Kept as the enum in memory but stored in the stream as its Int32 value.
        /// </summary>
        private TaiListType trackingAreaListType;
        private EpsTaiList trackingAreaList;

        #endregion Fields

        #region Properties

        /// <summary> Are the list of tracking areas available for non-EPS services. </summary>
        public TaiListType TrackingAreaListType
        {
            get { return this.trackingAreaListType; }
            internal set { this.trackingAreaListType = value; }
        }

        /// <summary> The list of tracking areas. </summary>
        public EpsTaiList TrackingAreaList
        {
            get { return this.trackingAreaList; }
            internal set { this.trackingAreaList = value; }
        }

        /// <inheritdoc/>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            BinaryReader reader = new BinaryReader(input);
            // The cast does not check that the integer names a defined TaiListType member, so any
            // value read is accepted as it is.
            this.TrackingAreaListType = (TaiListType)reader.ReadInt32();
            this.TrackingAreaList = EpsTaiList.Deserialize(reader);
        }

        /// <inheritdoc/>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);
            // The explicit Int32 cast fixes the written width at 4 bytes, which is the width
            // SerializeSize counts and ReadInt32 expects.
            writer.Write((Int32)this.TrackingAreaListType);
            this.TrackingAreaList.Serialize(writer);
        }

        /// <inheritdoc/>
        protected override int SerializeSize
        {
            get
            {
                // The 4 is the Int32 written for TrackingAreaListType; for example, a list that
                // reports 10 bytes gives the base size plus 14.
                return base.SerializeSize + 4 + this.TrackingAreaList.SerializeSize();
            }
        }

        /// <summary>
        /// Protected internal, so derived classes outside this assembly can also read it.
        /// </summary>
        protected internal static Version CurrentVersion
        {
            get { return currentVersion; }
        }

        static TrackingAreaIdListFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }
        #endregion Methods
    }
}
