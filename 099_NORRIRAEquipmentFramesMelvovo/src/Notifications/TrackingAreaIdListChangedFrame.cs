/*
 * Carries an EpsTaiList and a TaiListType after the MelvovoObjectFrame base data. The list is
 * written by its own Serialize and the type as a single byte, in that order. SerializeSize adds
 * one byte for the type to the list and base sizes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using NORRIRA.Equipment.Frames.Melvovo.Items;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Notifications
{
    [Serializable]
    [CLSCompliant(false)]
    public class TrackingAreaIdListChangedFrame : MelvovoObjectFrame
    {
        private EpsTaiList _epsTaiList;

        public EpsTaiList EpsTaiList
        {
            get { return _epsTaiList; }
            internal set { _epsTaiList = value; }
        }

        private TaiListType _taiListType;
        [System.ComponentModel.DisplayName("TAI List Type")]
        public TaiListType TaiListType
        {
            get { return _taiListType; }
            internal set { _taiListType = value; }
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

            // Below version 1.0 both fields keep their defaults: the list stays null and the type
            // stays 0.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                EpsTaiList = EpsTaiList.Deserialize(reader);
                // The byte is cast without a range check, so any stored value from 0 to 255
                // becomes a TaiListType, whether or not it has a name.
                TaiListType = (TaiListType)reader.ReadByte();
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            var writer = new BinaryWriter(output);

            EpsTaiList.Serialize(writer);
            // Written as one byte, matching ReadByte in Deserialize and the 1 counted in
            // SerializeSize.
            writer.Write((byte)TaiListType);
        }

        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize +
                       1 /*taiListValue*/+
                       EpsTaiList.SerializeSize();
            }
        }

        #endregion
    }
}
