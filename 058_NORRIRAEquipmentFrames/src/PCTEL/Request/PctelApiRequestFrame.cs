/*
 * Common base for request frames that adds a CommonRequestProperties block after the data of the
 * LansaroApiObjectFrame base. The constructor creates an empty properties object, so a new frame
 * has one before anything is written. Every binary step calls the base first and then handles the
 * properties. Derived frames call these overrides before their own fields, so the stream order is
 * base frame, common properties, then frame-specific data.
 */
using System;
using NORRIRA.Common.LANSARO;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.IdentityRepository;
using System.IO;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.Frames.PCTEL.Request
{
    [Serializable]
    [CLSCompliant(false)]
    public abstract class PctelApiRequestFrame : LansaroApiObjectFrame
    {
        /// <summary>
        /// The properties travel only through the binary overrides, not through runtime
        /// serialization.
        /// </summary>
        [NonSerialized]
        private CommonRequestProperties m_commonProperties;

        public CommonRequestProperties CommonProperties { get { return m_commonProperties; } internal set { m_commonProperties = value; } }

        protected PctelApiRequestFrame(MessageIdentity messageIdentity, Version version)
            : base(messageIdentity, version)
        {
            // Filled in right away so Serialize and SerializeSize can use it on a newly built
            // frame.
            this.CommonProperties = new CommonRequestProperties();
        }
        #region Serialize/Deserialize

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            BinaryReader objectBinaryReader = new BinaryReader(input);
            // Replaces the constructor's empty properties with the ones read from the stream,
            // right after the base data.
            this.CommonProperties = CommonRequestProperties.Deserialize(objectBinaryReader);
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter objectBinaryWriter = new BinaryWriter(output);
            this.CommonProperties.Serialize(objectBinaryWriter);
        }

        protected override int SerializeSize
        {
            get
            {
                // The base size plus the properties' size covers exactly what Serialize writes at
                // this level.
                return base.SerializeSize +
                       CommonProperties.SerializeSize();
            }
        }

        #endregion
    }
}
