/*
 * Carries two EpsPlmnIdList values, an equivalent list and a forbidden list, after the
 * MelvovoObjectFrame base data. Each list encodes, decodes and sizes itself. The frame writes the
 * equivalent list and then the forbidden list, reads them back in that same order, and adds both
 * sizes to the base size.
 */
using System;
using NORRIRA.Equipment.Frames.Melvovo.Items;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Notifications
{
    [Serializable]
    [CLSCompliant(false)]
    public class PlmnListUpdatedFrame : MelvovoObjectFrame
    {
        private EpsPlmnIdList _equivalentEpsPlmnIdList;

        public EpsPlmnIdList EquivalentEpsPlmnIdList
        {
            get { return _equivalentEpsPlmnIdList; }
            internal set { _equivalentEpsPlmnIdList = value; }
        }

        private EpsPlmnIdList _forbiddenEpsPlmnIdList;

        public EpsPlmnIdList ForbiddenEpsPlmnIdList
        {
            get { return _forbiddenEpsPlmnIdList; }
            internal set { _forbiddenEpsPlmnIdList = value; }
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

            // Below version 1.0 neither list is read, and both stay null.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // The two lists are read by position, equivalent first, to match the order in
                // Serialize.
                EquivalentEpsPlmnIdList = EpsPlmnIdList.Deserialize(reader);
                ForbiddenEpsPlmnIdList = EpsPlmnIdList.Deserialize(reader);
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            var writer = new BinaryWriter(output);

            EquivalentEpsPlmnIdList.Serialize(writer);
            ForbiddenEpsPlmnIdList.Serialize(writer);
        }

        protected override int SerializeSize
        {
            get
            {
                // This must equal what Serialize writes: the base size plus each list's own size.
                return base.SerializeSize +
                       EquivalentEpsPlmnIdList.SerializeSize() +
                       ForbiddenEpsPlmnIdList.SerializeSize();
            }
        }

        #endregion
    }
}
