/*
 * Carries two PLMN identifier lists, the equivalent list and the forbidden list, after the shared
 * frame data. Serialize writes the equivalent list first and the forbidden list second, and
 * Deserialize reads them in that same order. SerializeSize sums the base size and both list sizes.
 * Changing the order in one method but not the other would assign each list's bytes to the wrong
 * property. Unlike the version-gated frames, Deserialize does not consult serializedVersion and
 * always expects both lists in the stream.
 */
using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Equipment.Frames.Melvovo.Items;

namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    /// <summary> Represents a PD frame with the PLMN list. </summary>
    [Serializable, CLSCompliant(false)]
    public class PlmnListFrame : MelvovoObjectFrame
    {
        #region Fields

        /// <summary>
        /// Assigned version 1.0 by the static constructor below.
        /// </summary>
        private static Version currentVersion;
        private EpsPlmnIdList equivalentPlmnList;
        private EpsPlmnIdList forbiddenPlmnList;

        #endregion Fields

        #region Properties

        /// <summary> The equivalent PLMN list. </summary>
        public EpsPlmnIdList EquivalentPlmnList
        {
            get { return this.equivalentPlmnList; }
            internal set { this.equivalentPlmnList = value; }
        }

        /// <summary> The forbidden PLMN list. </summary>
        public EpsPlmnIdList ForbiddenPlmnList
        {
            get { return this.forbiddenPlmnList; }
            internal set { this.forbiddenPlmnList = value; }
        }

        /// <inheritdoc/>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            BinaryReader reader = new BinaryReader(input);
            // The equivalent list must be read before the forbidden list to mirror the write order
            // in Serialize.
            this.EquivalentPlmnList = EpsPlmnIdList.Deserialize(reader);
            this.ForbiddenPlmnList = EpsPlmnIdList.Deserialize(reader);
        }

        /// <inheritdoc/>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);
            this.EquivalentPlmnList.Serialize(writer);
            this.ForbiddenPlmnList.Serialize(writer);
        }

        /// <inheritdoc/>
        protected override int SerializeSize
        {
            get
            {
                return
                    base.SerializeSize +
                    this.EquivalentPlmnList.SerializeSize() +
                    this.ForbiddenPlmnList.SerializeSize();
            }
        }

        /// <summary>
        /// Declared protected internal, so derived classes in other assemblies can read it as well
        /// as code in this assembly.
        /// </summary>
        protected internal static Version CurrentVersion
        {
            get { return currentVersion; }
        }

        static PlmnListFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }
        #endregion Methods
    }
}
